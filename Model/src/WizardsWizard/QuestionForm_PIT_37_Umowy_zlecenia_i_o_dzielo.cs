/*
 * Drives one PIT-37 wizard page that collects yearly amounts from commission and specific-task
 * contracts, in four groups for the taxpayer and four matching groups for the spouse. The page
 * keeps no amounts of its own: each answer lives on the shared Wizard_PIT_37 instance as a pair, a
 * parsed NullableDecimal and the normalized text the user typed. GetQuestionForm reads those pairs
 * to render the groups. SetValue writes one pair by its "group:field" key, clears the wizards
 * cache and returns refreshed visibility, values and validation for every row. Next re-runs the
 * validators of visible rows before moving on, and the same key strings must stay identical across
 * GetQuestionForm, SetValue, GetUserValue and Next.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using Model.Forms;

namespace Model.WizardsWizard
{
    /// <summary>
    /// Each member either reads or writes state on the wizard passed to the constructor, or
    /// forwards navigation to that wizard's _wizards collection. The form itself stores only the
    /// enabled flag.
    /// </summary>
    public class QuestionForm_PIT_37_Umowy_zlecenia_i_o_dzielo : AQuestionForm    
    {
        /// <summary>
        /// Holds every answer value, visibility flag and the PIT_37 model used for validation. It
        /// is set once in the constructor and never reassigned. A null wizard makes every member
        /// fail with NullReferenceException on first use.
        /// </summary>
        private Wizard_PIT_37 _wizard;
        /// <summary>
        /// Raw enabled request from the owner. It defaults to false, so Enabled reads false until
        /// the setter runs, and even after that it is also gated by Visible.
        /// </summary>
        private bool _enabled;

        /// <summary>
        /// Stores the wizard without checking it and does no other work. All state is read lazily
        /// from the wizard when members are called.
        /// </summary>
        public QuestionForm_PIT_37_Umowy_zlecenia_i_o_dzielo(Wizard_PIT_37 wizard)
        {
            _wizard = wizard;
        }

        /// <summary>
        /// Exposes the owning wizard through the AWizard base type, so navigation code can reach it
        /// without knowing the concrete PIT-37 wizard type.
        /// </summary>
        public override AWizard Parent
        {
            get
            {
                return _wizard;
            }
        }

        /// <summary>
        /// The page counts as visible when at least one of its eight groups is. With every group
        /// hidden, Visible is false, and Enabled turns false with it.
        /// </summary>
        public override bool Visible
        {
            get
            {
                // The flags follow the group order of GetQuestionForm: the four taxpayer groups
                // first, then the four spouse groups.
                return _wizard.P_ZlecenieDzielo_Visible || _wizard.P_ZlecenieDzieloMlody_Visible || _wizard.P_ZlecenieDzieloSenior_Visible || _wizard.P_ZlecenieDzieloZwolnione_Visible || _wizard.P_ZlecenieDzieloMalzonek_Visible || _wizard.P_ZlecenieDzieloMalzonekMlody_Visible || _wizard.P_ZlecenieDzieloMalzonekSenior_Visible || _wizard.P_ZlecenieDzieloMalzonekZwolnione_Visible;
            }
        }
        
        /// <summary>
        /// Builds a new list on every call from the wizard's current fields, so the result is a
        /// snapshot. Later SetValue calls do not change it; callers see new values through the
        /// returned AnswerUpdate list or by calling this again.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // Capacity 8 matches the eight groups, each added once below.
            List<QuestionDefinition> questionDefinitions = new List<QuestionDefinition>(8);
            QuestionDefinition questionDefinition;

            // Each group takes its visibility from a wizard flag at build time. The last
            // constructor argument equals the number of answers the group adds: 3 here, 4 for the
            // young group, 5 for the senior group and 1 for the exempt group.
            questionDefinition = new QuestionDefinition("ZlecenieDzielo", "Podaj kwotę rocznych przychodów z umów zlecenia oraz o dzieło (Melsarel)", "", _wizard.P_ZlecenieDzielo_Visible, 3);
            // Income and cost fields are formatted as FieldType.Integer. The tax advance field in
            // each group uses FieldType.GenericNumber. SetValue parses with the same FieldType per
            // field, so a change here must be mirrored there and in the update list.
            questionDefinition.AddAnswer(new AnswerDefinition("ZlecenieDzielo:67_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_67_zPIT11.ToString(FieldType.Integer), "Podaj sumę kwot przychodów: (PIT-11 poz. 58)", AnswerType.Decimal, PIT_37._field_p_67_zPIT11.Help, false, true));
            questionDefinition.AddAnswer(new AnswerDefinition("ZlecenieDzielo:68_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_68_zPIT11.ToString(FieldType.Integer), "Podaj sumę kwot kosztów uzyskania przychodów: (PIT-11 poz. 59)", AnswerType.Decimal, PIT_37._field_p_68_zPIT11.Help, false, true));
            questionDefinition.AddAnswer(new AnswerDefinition("ZlecenieDzielo:66_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_66_zPIT11.ToString(FieldType.GenericNumber), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 61)", AnswerType.Decimal, PIT_37._field_p_66_zPIT11.Help, false, true));
            questionDefinitions.Add(questionDefinition);

            // The young group adds a fourth answer for exempt revenue under key 44_zPIT11,
            // alongside the 67/68/66 revenue, cost and advance rows.
            questionDefinition = new QuestionDefinition("ZlecenieDzieloMlody", "Podaj kwotę przychodów z umowy zlecenia oraz o dzieło do ukończenia 26. roku życia (Melsarel)", "", _wizard.P_ZlecenieDzieloMlody_Visible, 4);
            // As in the first group, revenue and cost rows are formatted as Integer and the
            // advance row as GenericNumber.
            questionDefinition.AddAnswer(new AnswerDefinition("ZlecenieDzieloMlody:67_zPIT11_26", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_67_zPIT11_26.ToString(FieldType.Integer), "Podaj sumę kwot przychodów: (PIT-11 poz. 62)", AnswerType.Decimal, PIT_37._field_p_67_zPIT11_26.Help, false, true));
            questionDefinition.AddAnswer(new AnswerDefinition("ZlecenieDzieloMlody:68_zPIT11_26", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_68_zPIT11_26.ToString(FieldType.Integer), "Podaj sumę kwot kosztów uzyskania przychodu: (PIT-11 poz. 63)", AnswerType.Decimal, PIT_37._field_p_68_zPIT11_26.Help, false, true));
            questionDefinition.AddAnswer(new AnswerDefinition("ZlecenieDzieloMlody:66_zPIT11_26", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_66_zPIT11_26.ToString(FieldType.GenericNumber), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 65)", AnswerType.Decimal, PIT_37._field_p_66_zPIT11_26.Help, false, true));
            questionDefinition.AddAnswer(new AnswerDefinition("ZlecenieDzieloMlody:44_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_44_zPIT11.ToString(FieldType.Integer), "Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-11 poz. 111)", AnswerType.Decimal, PIT_37._field_p_44_zPIT11.Help, false, true));
            questionDefinitions.Add(questionDefinition);

            // Senior answers pass an extra argument, their own wizard visibility flag. Single rows
            // can therefore be hidden while the group stays visible, unlike the rows of the other
            // groups.
            questionDefinition = new QuestionDefinition("ZlecenieDzieloSenior", "Podaj kwotę przychodów z umowy zlecenia oraz o dzieło dla pracujących seniorów (Melsarel)", "", _wizard.P_ZlecenieDzieloSenior_Visible, 5);
            // The E revenue row and the Ez row below are stored in separate wizard fields, even
            // though both questions point at the same PIT-11 position.
            questionDefinition.AddAnswer(new AnswerDefinition("ZlecenieDzieloSenior:67_zPIT11_E", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_67_zPIT11_E.ToString(FieldType.Integer), "Podaj sumę kwot przychodów: (PIT-11 poz. 66)", AnswerType.Decimal, PIT_37._field_p_67_zPIT11_E.Help, _wizard.P_ZlecenieDzieloSenior_67_zPIT11_E_Visible, false, true));
            // Help text for the Ez row comes from the PIT_37 instance the wizard holds, not from a
            // static PIT_37 field like the neighbouring rows.
            questionDefinition.AddAnswer(new AnswerDefinition("ZlecenieDzieloSenior:67_zPIT11_Ez", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_67_zPIT11_Ez.ToString(FieldType.Integer), "Wskaż jaka wartość kwot przychodów od ukończenia wieku emerytalnego podlega uldze dla pracujących seniorów. Zwyczajowo będzie to ta sama wartość co w wierszu powyżej: (PIT-11 poz. 66)", AnswerType.Decimal, _wizard._p_PIT_37._field_p_67_zPIT11_Ez_Help, _wizard.P_ZlecenieDzieloSenior_67_zPIT11_Ez_Visible, false, true));
            questionDefinition.AddAnswer(new AnswerDefinition("ZlecenieDzieloSenior:68_zPIT11_E", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_68_zPIT11_E.ToString(FieldType.Integer), "Podaj sumę kwot kosztów uzyskania przychodu: (PIT-11 poz. 67)", AnswerType.Decimal, PIT_37._field_p_68_zPIT11_E.Help, _wizard.P_ZlecenieDzieloSenior_68_zPIT11_E_Visible, false, true));
            questionDefinition.AddAnswer(new AnswerDefinition("ZlecenieDzieloSenior:66_zPIT11_E", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_66_zPIT11_E.ToString(FieldType.GenericNumber), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 69)", AnswerType.Decimal, PIT_37._field_p_66_zPIT11_E.Help, _wizard.P_ZlecenieDzieloSenior_66_zPIT11_E_Visible, false, true));
            // The field part 44_zPIT11_2 also appears in the exempt group below. The full keys
            // differ by group prefix, so SetValue writes them to separate wizard fields.
            questionDefinition.AddAnswer(new AnswerDefinition("ZlecenieDzieloSenior:44_zPIT11_2", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_44_zPIT11_2.ToString(FieldType.Integer), "Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-11 poz. 116)", AnswerType.Decimal, PIT_37._field_p_44_zPIT11_2.Help, _wizard.P_ZlecenieDzieloSenior_44_zPIT11_2_Visible, false, true));
            questionDefinitions.Add(questionDefinition);

            // One-answer group. It shares its help text with the senior exempt row, and in the
            // update list and in Next it also shares the validator P_44_zPIT11_2_Validate.
            questionDefinition = new QuestionDefinition("ZlecenieDzieloZwolnione", "Podaj kwotę pozostałych przychodów z umowy zlecenia oraz o dzieło zwolnionych od podatku (Melsarel)", "", _wizard.P_ZlecenieDzieloZwolnione_Visible, 1);
            questionDefinition.AddAnswer(new AnswerDefinition("ZlecenieDzieloZwolnione:44_zPIT11_2", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloZwolnione_44_zPIT11_2.ToString(FieldType.Integer), "Podaj sumę kwot przychodów ze stosunku pracy i stosunków pokrewnych, zwolnionych z podatku: (PIT-11 poz. 116)", AnswerType.Decimal, PIT_37._field_p_44_zPIT11_2.Help, false, true));
            questionDefinitions.Add(questionDefinition);

            // The spouse groups repeat the four taxpayer groups in the same shape and order. They
            // use field numbers 104, 105 and 103 in place of 67, 68 and 66, and 45 in place of 44.
            questionDefinition = new QuestionDefinition("ZlecenieDzieloMalzonek", "Podaj kwotę rocznych przychodów z umów zlecenia oraz o dzieło (Małżonek)", "", _wizard.P_ZlecenieDzieloMalzonek_Visible, 3);
            // Spouse revenue and cost rows also use Integer formatting, and the advance row below
            // uses GenericNumber.
            questionDefinition.AddAnswer(new AnswerDefinition("ZlecenieDzieloMalzonek:104_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_104_zPIT11.ToString(FieldType.Integer), "Podaj sumę kwot przychodów: (PIT-11 poz. 58)", AnswerType.Decimal, PIT_37._field_p_104_zPIT11.Help, false, true));
            questionDefinition.AddAnswer(new AnswerDefinition("ZlecenieDzieloMalzonek:105_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_105_zPIT11.ToString(FieldType.Integer), "Podaj sumę kwot kosztów uzyskania przychodów: (PIT-11 poz. 59)", AnswerType.Decimal, PIT_37._field_p_105_zPIT11.Help, false, true));
            questionDefinition.AddAnswer(new AnswerDefinition("ZlecenieDzieloMalzonek:103_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_103_zPIT11.ToString(FieldType.GenericNumber), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 61)", AnswerType.Decimal, PIT_37._field_p_103_zPIT11.Help, false, true));
            questionDefinitions.Add(questionDefinition);

            // Spouse counterpart of the young group: four answers, with exempt revenue keyed
            // 45_zPIT11.
            questionDefinition = new QuestionDefinition("ZlecenieDzieloMalzonekMlody", "Podaj kwotę przychodów z umowy zlecenia oraz o dzieło do ukończenia 26. roku życia (Małżonek)", "", _wizard.P_ZlecenieDzieloMalzonekMlody_Visible, 4);
            questionDefinition.AddAnswer(new AnswerDefinition("ZlecenieDzieloMalzonekMlody:104_zPIT11_26", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_104_zPIT11_26.ToString(FieldType.Integer), "Podaj sumę kwot przychodów: (PIT-11 poz. 62)", AnswerType.Decimal, PIT_37._field_p_104_zPIT11_26.Help, false, true));
            questionDefinition.AddAnswer(new AnswerDefinition("ZlecenieDzieloMalzonekMlody:105_zPIT11_26", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_105_zPIT11_26.ToString(FieldType.Integer), "Podaj sumę kwot kosztów uzyskania przychodu: (PIT-11 poz. 63)", AnswerType.Decimal, PIT_37._field_p_105_zPIT11_26.Help, false, true));
            questionDefinition.AddAnswer(new AnswerDefinition("ZlecenieDzieloMalzonekMlody:103_zPIT11_26", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_103_zPIT11_26.ToString(FieldType.GenericNumber), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 65)", AnswerType.Decimal, PIT_37._field_p_103_zPIT11_26.Help, false, true));
            questionDefinition.AddAnswer(new AnswerDefinition("ZlecenieDzieloMalzonekMlody:45_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_45_zPIT11.ToString(FieldType.Integer), "Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-11 poz. 111)", AnswerType.Decimal, PIT_37._field_p_45_zPIT11.Help, false, true));
            questionDefinitions.Add(questionDefinition);

            // Like the taxpayer senior group, each row here carries its own visibility flag from
            // the wizard.
            questionDefinition = new QuestionDefinition("ZlecenieDzieloMalzonekSenior", "Podaj kwotę przychodów z umowy zlecenia oraz o dzieło dla pracujących seniorów (Małżonek)", "", _wizard.P_ZlecenieDzieloMalzonekSenior_Visible, 5);
            questionDefinition.AddAnswer(new AnswerDefinition("ZlecenieDzieloMalzonekSenior:104_zPIT11_E", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_104_zPIT11_E.ToString(FieldType.Integer), "Podaj sumę kwot przychodów: (PIT-11 poz. 66)", AnswerType.Decimal, PIT_37._field_p_104_zPIT11_E.Help, _wizard.P_ZlecenieDzieloMalzonekSenior_104_zPIT11_E_Visible, false, true));
            // The Ez help text is read from the wizard's PIT_37 instance, matching the taxpayer Ez
            // row.
            questionDefinition.AddAnswer(new AnswerDefinition("ZlecenieDzieloMalzonekSenior:104_zPIT11_Ez", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_104_zPIT11_Ez.ToString(FieldType.Integer), "Wskaż jaka wartość kwot przychodów od ukończenia wieku emerytalnego podlega uldze dla pracujących seniorów. Zwyczajowo będzie to ta sama wartość co w wierszu powyżej: (PIT-11 poz. 66)", AnswerType.Decimal, _wizard._p_PIT_37._field_p_104_zPIT11_Ez_Help, _wizard.P_ZlecenieDzieloMalzonekSenior_104_zPIT11_Ez_Visible, false, true));
            questionDefinition.AddAnswer(new AnswerDefinition("ZlecenieDzieloMalzonekSenior:105_zPIT11_E", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_105_zPIT11_E.ToString(FieldType.Integer), "Podaj sumę kwot kosztów uzyskania przychodu: (PIT-11 poz. 67)", AnswerType.Decimal, PIT_37._field_p_105_zPIT11_E.Help, _wizard.P_ZlecenieDzieloMalzonekSenior_105_zPIT11_E_Visible, false, true));
            questionDefinition.AddAnswer(new AnswerDefinition("ZlecenieDzieloMalzonekSenior:103_zPIT11_E", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_103_zPIT11_E.ToString(FieldType.GenericNumber), "Podaj sumę kwot pobranych zaliczek na podatek: (PIT-11 poz. 69)", AnswerType.Decimal, PIT_37._field_p_103_zPIT11_E.Help, _wizard.P_ZlecenieDzieloMalzonekSenior_103_zPIT11_E_Visible, false, true));
            questionDefinition.AddAnswer(new AnswerDefinition("ZlecenieDzieloMalzonekSenior:45_zPIT11_2", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_45_zPIT11_2.ToString(FieldType.Integer), "Podaj sumę kwot przychodów, zwolnionych z podatku: (PIT-11 poz. 116)", AnswerType.Decimal, PIT_37._field_p_45_zPIT11_2.Help, _wizard.P_ZlecenieDzieloMalzonekSenior_45_zPIT11_2_Visible, false, true));
            questionDefinitions.Add(questionDefinition);

            // The spouse exempt group shares the validator P_45_zPIT11_2_Validate with the spouse
            // senior exempt row.
            questionDefinition = new QuestionDefinition("ZlecenieDzieloMalzonekZwolnione", "Podaj kwotę pozostałych przychodów z umowy zlecenia oraz o dzieło zwolnionych od podatku (Małżonek)", "", _wizard.P_ZlecenieDzieloMalzonekZwolnione_Visible, 1);
            questionDefinition.AddAnswer(new AnswerDefinition("ZlecenieDzieloMalzonekZwolnione:45_zPIT11_2", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekZwolnione_45_zPIT11_2.ToString(FieldType.Integer), "Podaj sumę kwot przychodów ze stosunku pracy i stosunków pokrewnych, zwolnionych z podatku: (PIT-11 poz. 116)", AnswerType.Decimal, PIT_37._field_p_45_zPIT11_2.Help, false, true));
            questionDefinitions.Add(questionDefinition);

            // Typed as IReadOnlyList for callers, although the object is a List built in this
            // call.
            return questionDefinitions;
        }

        /// <summary>
        /// Writes one answer and returns the state of the whole page, not just the changed field,
        /// because a new value can change the visibility or validation of other rows. An unknown
        /// name throws FieldNotFoundException before any field is written or the cache is cleared.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Trims and upper-cases with Polish culture rules before parsing and storing. For
            // example, " 12 " becomes "12" and any letters become capitals, and this normalized
            // text is what GetUserValue later returns. A null value throws here, before the switch
            // is reached.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

            // Each case writes two wizard fields: the parsed NullableDecimal used by display and
            // validation, and the normalized text for GetUserValue.
            switch (name)
            {
                case "ZlecenieDzielo:67_zPIT11":
                    // Income and cost rows parse with FieldType.Integer. A change to a parse mode
                    // must match the ToString format used in GetQuestionForm and in the update
                    // list below.
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_67_zPIT11 = new NullableDecimal(FieldType.Integer, value);
                    // The text is assigned after the parsed value. If the NullableDecimal
                    // constructor throws, the text field keeps its previous content.
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_67_zPIT11_user = value;
                    break;
                case "ZlecenieDzielo:68_zPIT11":
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_68_zPIT11 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_68_zPIT11_user = value;
                    break;
                case "ZlecenieDzielo:66_zPIT11":
                    // Advance rows parse with FieldType.GenericNumber, the one mode in each group
                    // that differs from the Integer used for income and costs.
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_66_zPIT11 = new NullableDecimal(FieldType.GenericNumber, value);
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_66_zPIT11_user = value;
                    break;
                case "ZlecenieDzieloMlody:67_zPIT11_26":
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_67_zPIT11_26 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_67_zPIT11_26_user = value;
                    break;
                case "ZlecenieDzieloMlody:68_zPIT11_26":
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_68_zPIT11_26 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_68_zPIT11_26_user = value;
                    break;
                case "ZlecenieDzieloMlody:66_zPIT11_26":
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_66_zPIT11_26 = new NullableDecimal(FieldType.GenericNumber, value);
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_66_zPIT11_26_user = value;
                    break;
                case "ZlecenieDzieloMlody:44_zPIT11":
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_44_zPIT11 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_44_zPIT11_user = value;
                    break;
                case "ZlecenieDzieloSenior:67_zPIT11_E":
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_67_zPIT11_E = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_67_zPIT11_E_user = value;
                    break;
                case "ZlecenieDzieloSenior:67_zPIT11_Ez":
                    // The Ez value gets its own pair of fields. Nothing here copies the E value
                    // into it, even though the question text suggests the two usually match.
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_67_zPIT11_Ez = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_67_zPIT11_Ez_user = value;
                    break;
                case "ZlecenieDzieloSenior:68_zPIT11_E":
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_68_zPIT11_E = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_68_zPIT11_E_user = value;
                    break;
                case "ZlecenieDzieloSenior:66_zPIT11_E":
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_66_zPIT11_E = new NullableDecimal(FieldType.GenericNumber, value);
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_66_zPIT11_E_user = value;
                    break;
                case "ZlecenieDzieloSenior:44_zPIT11_2":
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_44_zPIT11_2 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_44_zPIT11_2_user = value;
                    break;
                case "ZlecenieDzieloZwolnione:44_zPIT11_2":
                    // Written to the exempt group's own field, separate from the senior group's
                    // 44_zPIT11_2 field above, although both keys end in the same field code.
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloZwolnione_44_zPIT11_2 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloZwolnione_44_zPIT11_2_user = value;
                    break;
                case "ZlecenieDzieloMalzonek:104_zPIT11":
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_104_zPIT11 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_104_zPIT11_user = value;
                    break;
                case "ZlecenieDzieloMalzonek:105_zPIT11":
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_105_zPIT11 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_105_zPIT11_user = value;
                    break;
                case "ZlecenieDzieloMalzonek:103_zPIT11":
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_103_zPIT11 = new NullableDecimal(FieldType.GenericNumber, value);
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_103_zPIT11_user = value;
                    break;
                case "ZlecenieDzieloMalzonekMlody:104_zPIT11_26":
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_104_zPIT11_26 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_104_zPIT11_26_user = value;
                    break;
                case "ZlecenieDzieloMalzonekMlody:105_zPIT11_26":
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_105_zPIT11_26 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_105_zPIT11_26_user = value;
                    break;
                case "ZlecenieDzieloMalzonekMlody:103_zPIT11_26":
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_103_zPIT11_26 = new NullableDecimal(FieldType.GenericNumber, value);
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_103_zPIT11_26_user = value;
                    break;
                case "ZlecenieDzieloMalzonekMlody:45_zPIT11":
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_45_zPIT11 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_45_zPIT11_user = value;
                    break;
                case "ZlecenieDzieloMalzonekSenior:104_zPIT11_E":
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_104_zPIT11_E = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_104_zPIT11_E_user = value;
                    break;
                case "ZlecenieDzieloMalzonekSenior:104_zPIT11_Ez":
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_104_zPIT11_Ez = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_104_zPIT11_Ez_user = value;
                    break;
                case "ZlecenieDzieloMalzonekSenior:105_zPIT11_E":
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_105_zPIT11_E = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_105_zPIT11_E_user = value;
                    break;
                case "ZlecenieDzieloMalzonekSenior:103_zPIT11_E":
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_103_zPIT11_E = new NullableDecimal(FieldType.GenericNumber, value);
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_103_zPIT11_E_user = value;
                    break;
                case "ZlecenieDzieloMalzonekSenior:45_zPIT11_2":
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_45_zPIT11_2 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_45_zPIT11_2_user = value;
                    break;
                case "ZlecenieDzieloMalzonekZwolnione:45_zPIT11_2":
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekZwolnione_45_zPIT11_2 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekZwolnione_45_zPIT11_2_user = value;
                    break;
                // Matching is exact and case-sensitive. A valid field code under the wrong group
                // prefix also lands here.
                default:
                    throw new FieldNotFoundException(name, this);
            }

            // Cleared after the new value is stored and before the visibility flags and validators
            // below are read, so those reads come after the write.
            _wizard._wizards.ClearCache();

            // 34 entries: 8 group visibility rows plus 26 answer rows, which is 3 + 4 + 5 + 1 for
            // the taxpayer and the same again for the spouse.
            List<AnswerUpdate> answerUpdates = new List<AnswerUpdate>(34);
            // Group rows carry only visibility. Answer rows carry the formatted value and the
            // validator result.
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzielo", _wizard.P_ZlecenieDzielo_Visible));
            // The value is reformatted from the parsed field rather than echoed from the input, so
            // the user sees it as NullableDecimal formats it with the row's FieldType.
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzielo:67_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_67_zPIT11.ToString(FieldType.Integer), _wizard._p_PIT_37.P_67_zPIT11_Validate()));
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzielo:68_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_68_zPIT11.ToString(FieldType.Integer), _wizard._p_PIT_37.P_68_zPIT11_Validate()));
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzielo:66_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_66_zPIT11.ToString(FieldType.GenericNumber), _wizard._p_PIT_37.P_66_zPIT11_Validate()));
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzieloMlody", _wizard.P_ZlecenieDzieloMlody_Visible));
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzieloMlody:67_zPIT11_26", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_67_zPIT11_26.ToString(FieldType.Integer), _wizard._p_PIT_37.P_67_zPIT11_26_Validate()));
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzieloMlody:68_zPIT11_26", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_68_zPIT11_26.ToString(FieldType.Integer), _wizard._p_PIT_37.P_68_zPIT11_26_Validate()));
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzieloMlody:66_zPIT11_26", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_66_zPIT11_26.ToString(FieldType.GenericNumber), _wizard._p_PIT_37.P_66_zPIT11_26_Validate()));
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzieloMlody:44_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_44_zPIT11.ToString(FieldType.Integer), _wizard._p_PIT_37.P_44_zPIT11_Validate()));
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzieloSenior", _wizard.P_ZlecenieDzieloSenior_Visible));
            // Senior rows use the AnswerUpdate overload that adds the row's visibility flag,
            // matching the extra argument their AnswerDefinitions receive.
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzieloSenior:67_zPIT11_E", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_67_zPIT11_E.ToString(FieldType.Integer), _wizard.P_ZlecenieDzieloSenior_67_zPIT11_E_Visible, _wizard._p_PIT_37.P_67_zPIT11_E_Validate()));
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzieloSenior:67_zPIT11_Ez", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_67_zPIT11_Ez.ToString(FieldType.Integer), _wizard.P_ZlecenieDzieloSenior_67_zPIT11_Ez_Visible, _wizard._p_PIT_37.P_67_zPIT11_Ez_Validate()));
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzieloSenior:68_zPIT11_E", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_68_zPIT11_E.ToString(FieldType.Integer), _wizard.P_ZlecenieDzieloSenior_68_zPIT11_E_Visible, _wizard._p_PIT_37.P_68_zPIT11_E_Validate()));
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzieloSenior:66_zPIT11_E", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_66_zPIT11_E.ToString(FieldType.GenericNumber), _wizard.P_ZlecenieDzieloSenior_66_zPIT11_E_Visible, _wizard._p_PIT_37.P_66_zPIT11_E_Validate()));
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzieloSenior:44_zPIT11_2", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_44_zPIT11_2.ToString(FieldType.Integer), _wizard.P_ZlecenieDzieloSenior_44_zPIT11_2_Visible, _wizard._p_PIT_37.P_44_zPIT11_2_Validate()));
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzieloZwolnione", _wizard.P_ZlecenieDzieloZwolnione_Visible));
            // Reports the same validator as the senior exempt row above, so both rows show one
            // shared result.
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzieloZwolnione:44_zPIT11_2", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloZwolnione_44_zPIT11_2.ToString(FieldType.Integer), _wizard._p_PIT_37.P_44_zPIT11_2_Validate()));
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzieloMalzonek", _wizard.P_ZlecenieDzieloMalzonek_Visible));
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzieloMalzonek:104_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_104_zPIT11.ToString(FieldType.Integer), _wizard._p_PIT_37.P_104_zPIT11_Validate()));
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzieloMalzonek:105_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_105_zPIT11.ToString(FieldType.Integer), _wizard._p_PIT_37.P_105_zPIT11_Validate()));
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzieloMalzonek:103_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_103_zPIT11.ToString(FieldType.GenericNumber), _wizard._p_PIT_37.P_103_zPIT11_Validate()));
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzieloMalzonekMlody", _wizard.P_ZlecenieDzieloMalzonekMlody_Visible));
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzieloMalzonekMlody:104_zPIT11_26", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_104_zPIT11_26.ToString(FieldType.Integer), _wizard._p_PIT_37.P_104_zPIT11_26_Validate()));
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzieloMalzonekMlody:105_zPIT11_26", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_105_zPIT11_26.ToString(FieldType.Integer), _wizard._p_PIT_37.P_105_zPIT11_26_Validate()));
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzieloMalzonekMlody:103_zPIT11_26", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_103_zPIT11_26.ToString(FieldType.GenericNumber), _wizard._p_PIT_37.P_103_zPIT11_26_Validate()));
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzieloMalzonekMlody:45_zPIT11", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_45_zPIT11.ToString(FieldType.Integer), _wizard._p_PIT_37.P_45_zPIT11_Validate()));
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzieloMalzonekSenior", _wizard.P_ZlecenieDzieloMalzonekSenior_Visible));
            // Spouse senior rows likewise carry per-row visibility, in the same order as the
            // taxpayer senior rows.
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzieloMalzonekSenior:104_zPIT11_E", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_104_zPIT11_E.ToString(FieldType.Integer), _wizard.P_ZlecenieDzieloMalzonekSenior_104_zPIT11_E_Visible, _wizard._p_PIT_37.P_104_zPIT11_E_Validate()));
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzieloMalzonekSenior:104_zPIT11_Ez", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_104_zPIT11_Ez.ToString(FieldType.Integer), _wizard.P_ZlecenieDzieloMalzonekSenior_104_zPIT11_Ez_Visible, _wizard._p_PIT_37.P_104_zPIT11_Ez_Validate()));
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzieloMalzonekSenior:105_zPIT11_E", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_105_zPIT11_E.ToString(FieldType.Integer), _wizard.P_ZlecenieDzieloMalzonekSenior_105_zPIT11_E_Visible, _wizard._p_PIT_37.P_105_zPIT11_E_Validate()));
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzieloMalzonekSenior:103_zPIT11_E", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_103_zPIT11_E.ToString(FieldType.GenericNumber), _wizard.P_ZlecenieDzieloMalzonekSenior_103_zPIT11_E_Visible, _wizard._p_PIT_37.P_103_zPIT11_E_Validate()));
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzieloMalzonekSenior:45_zPIT11_2", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_45_zPIT11_2.ToString(FieldType.Integer), _wizard.P_ZlecenieDzieloMalzonekSenior_45_zPIT11_2_Visible, _wizard._p_PIT_37.P_45_zPIT11_2_Validate()));
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzieloMalzonekZwolnione", _wizard.P_ZlecenieDzieloMalzonekZwolnione_Visible));
            // Uses P_45_zPIT11_2_Validate, the same validator as the spouse senior exempt row.
            answerUpdates.Add(new AnswerUpdate("ZlecenieDzieloMalzonekZwolnione:45_zPIT11_2", _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekZwolnione_45_zPIT11_2.ToString(FieldType.Integer), _wizard._p_PIT_37.P_45_zPIT11_2_Validate()));

            // The full list is returned even if only one row changed, so the caller can refresh
            // the whole page from it.
            return answerUpdates;
        }

        /// <summary>
        /// Returns the normalized text SetValue stored for the key, not the parsed number. For an
        /// answer never set through SetValue, it returns whatever the wizard field already holds.
        /// </summary>
        public override string GetUserValue(string name)
        {
            switch (name)
            {
                case "ZlecenieDzielo:67_zPIT11":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_67_zPIT11_user;
                case "ZlecenieDzielo:68_zPIT11":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_68_zPIT11_user;
                case "ZlecenieDzielo:66_zPIT11":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_66_zPIT11_user;
                case "ZlecenieDzieloMlody:67_zPIT11_26":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_67_zPIT11_26_user;
                case "ZlecenieDzieloMlody:68_zPIT11_26":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_68_zPIT11_26_user;
                case "ZlecenieDzieloMlody:66_zPIT11_26":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_66_zPIT11_26_user;
                case "ZlecenieDzieloMlody:44_zPIT11":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_44_zPIT11_user;
                case "ZlecenieDzieloSenior:67_zPIT11_E":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_67_zPIT11_E_user;
                case "ZlecenieDzieloSenior:67_zPIT11_Ez":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_67_zPIT11_Ez_user;
                case "ZlecenieDzieloSenior:68_zPIT11_E":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_68_zPIT11_E_user;
                case "ZlecenieDzieloSenior:66_zPIT11_E":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_66_zPIT11_E_user;
                case "ZlecenieDzieloSenior:44_zPIT11_2":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_44_zPIT11_2_user;
                case "ZlecenieDzieloZwolnione:44_zPIT11_2":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloZwolnione_44_zPIT11_2_user;
                case "ZlecenieDzieloMalzonek:104_zPIT11":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_104_zPIT11_user;
                case "ZlecenieDzieloMalzonek:105_zPIT11":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_105_zPIT11_user;
                case "ZlecenieDzieloMalzonek:103_zPIT11":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_103_zPIT11_user;
                case "ZlecenieDzieloMalzonekMlody:104_zPIT11_26":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_104_zPIT11_26_user;
                case "ZlecenieDzieloMalzonekMlody:105_zPIT11_26":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_105_zPIT11_26_user;
                case "ZlecenieDzieloMalzonekMlody:103_zPIT11_26":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_103_zPIT11_26_user;
                case "ZlecenieDzieloMalzonekMlody:45_zPIT11":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_45_zPIT11_user;
                case "ZlecenieDzieloMalzonekSenior:104_zPIT11_E":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_104_zPIT11_E_user;
                case "ZlecenieDzieloMalzonekSenior:104_zPIT11_Ez":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_104_zPIT11_Ez_user;
                case "ZlecenieDzieloMalzonekSenior:105_zPIT11_E":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_105_zPIT11_E_user;
                case "ZlecenieDzieloMalzonekSenior:103_zPIT11_E":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_103_zPIT11_E_user;
                case "ZlecenieDzieloMalzonekSenior:45_zPIT11_2":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekSenior_45_zPIT11_2_user;
                case "ZlecenieDzieloMalzonekZwolnione:45_zPIT11_2":
                    return _wizard._p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekZwolnione_45_zPIT11_2_user;
                // Uses the same exact-key rule as SetValue, so a key added to one switch must be
                // added to the other.
                default:
                    throw new FieldNotFoundException(name, this);
            }
        }
        
        /// <summary>
        /// This page opens no sub-wizards, so every field name is rejected.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }
        
        /// <summary>
        /// Fixed Polish page title that does not depend on which groups are visible.
        /// </summary>
        public override string Name
        {
            get
            {
                return "Umowy zlecenia i o dzieło";
            }
        }

        /// <summary>
        /// Enabled is derived. Setting it true on a page whose groups are all hidden still reads
        /// back false.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                return _enabled && Visible;
            }
            set
            {
                // Stores the request only, with no refresh or notification.
                _enabled = value;
            }
        }

        /// <summary>
        /// True only when this exact instance is the collection's current model. The check uses
        /// reference equality, so another instance of the same class does not count.
        /// </summary>
        public override bool Clicked
        {
            get
            {
                return this == _wizard._wizards.GetCurrentClassModel();
            }
        }

        /// <summary>
        /// Validates the page and advances the wizards only when no check fails. On failure it
        /// returns a map from "group:field" key to message; on success it returns null, so callers
        /// must check for null rather than an empty map.
        /// </summary>
        public override Dictionary<string, string> Next(Customization customization)
        {
            // Each key is checked at most once per call, so no key is added twice.
            Dictionary<string, string> errorFieldMessages = new Dictionary<string, string>();

            // Hidden groups are skipped, so values stored in them never block moving on, even if
            // they would fail validation.
            if (_wizard.P_ZlecenieDzielo_Visible)
            {
                AddValidateResult(errorFieldMessages, "ZlecenieDzielo:67_zPIT11", _wizard._p_PIT_37.P_67_zPIT11_Validate());
            }

            if (_wizard.P_ZlecenieDzielo_Visible)
            {
                AddValidateResult(errorFieldMessages, "ZlecenieDzielo:68_zPIT11", _wizard._p_PIT_37.P_68_zPIT11_Validate());
            }

            if (_wizard.P_ZlecenieDzielo_Visible)
            {
                AddValidateResult(errorFieldMessages, "ZlecenieDzielo:66_zPIT11", _wizard._p_PIT_37.P_66_zPIT11_Validate());
            }

            if (_wizard.P_ZlecenieDzieloMlody_Visible)
            {
                AddValidateResult(errorFieldMessages, "ZlecenieDzieloMlody:67_zPIT11_26", _wizard._p_PIT_37.P_67_zPIT11_26_Validate());
            }

            if (_wizard.P_ZlecenieDzieloMlody_Visible)
            {
                AddValidateResult(errorFieldMessages, "ZlecenieDzieloMlody:68_zPIT11_26", _wizard._p_PIT_37.P_68_zPIT11_26_Validate());
            }

            if (_wizard.P_ZlecenieDzieloMlody_Visible)
            {
                AddValidateResult(errorFieldMessages, "ZlecenieDzieloMlody:66_zPIT11_26", _wizard._p_PIT_37.P_66_zPIT11_26_Validate());
            }

            if (_wizard.P_ZlecenieDzieloMlody_Visible)
            {
                AddValidateResult(errorFieldMessages, "ZlecenieDzieloMlody:44_zPIT11", _wizard._p_PIT_37.P_44_zPIT11_Validate());
            }

            // Senior checks need both the group flag and the row flag, the same pair that controls
            // row visibility in GetQuestionForm and in the update list.
            if (_wizard.P_ZlecenieDzieloSenior_Visible)
            {
                if (_wizard.P_ZlecenieDzieloSenior_67_zPIT11_E_Visible)
                {
                    AddValidateResult(errorFieldMessages, "ZlecenieDzieloSenior:67_zPIT11_E", _wizard._p_PIT_37.P_67_zPIT11_E_Validate());
                }
            }

            if (_wizard.P_ZlecenieDzieloSenior_Visible)
            {
                if (_wizard.P_ZlecenieDzieloSenior_67_zPIT11_Ez_Visible)
                {
                    AddValidateResult(errorFieldMessages, "ZlecenieDzieloSenior:67_zPIT11_Ez", _wizard._p_PIT_37.P_67_zPIT11_Ez_Validate());
                }
            }

            if (_wizard.P_ZlecenieDzieloSenior_Visible)
            {
                if (_wizard.P_ZlecenieDzieloSenior_68_zPIT11_E_Visible)
                {
                    AddValidateResult(errorFieldMessages, "ZlecenieDzieloSenior:68_zPIT11_E", _wizard._p_PIT_37.P_68_zPIT11_E_Validate());
                }
            }

            if (_wizard.P_ZlecenieDzieloSenior_Visible)
            {
                if (_wizard.P_ZlecenieDzieloSenior_66_zPIT11_E_Visible)
                {
                    AddValidateResult(errorFieldMessages, "ZlecenieDzieloSenior:66_zPIT11_E", _wizard._p_PIT_37.P_66_zPIT11_E_Validate());
                }
            }

            if (_wizard.P_ZlecenieDzieloSenior_Visible)
            {
                if (_wizard.P_ZlecenieDzieloSenior_44_zPIT11_2_Visible)
                {
                    AddValidateResult(errorFieldMessages, "ZlecenieDzieloSenior:44_zPIT11_2", _wizard._p_PIT_37.P_44_zPIT11_2_Validate());
                }
            }

            // Uses the same validator as the senior exempt row. When both groups are visible, one
            // check's result is reported under two keys.
            if (_wizard.P_ZlecenieDzieloZwolnione_Visible)
            {
                AddValidateResult(errorFieldMessages, "ZlecenieDzieloZwolnione:44_zPIT11_2", _wizard._p_PIT_37.P_44_zPIT11_2_Validate());
            }

            // The spouse checks mirror the taxpayer checks in order and in conditions, using the
            // 104/105/103 and 45 validators.
            if (_wizard.P_ZlecenieDzieloMalzonek_Visible)
            {
                AddValidateResult(errorFieldMessages, "ZlecenieDzieloMalzonek:104_zPIT11", _wizard._p_PIT_37.P_104_zPIT11_Validate());
            }

            if (_wizard.P_ZlecenieDzieloMalzonek_Visible)
            {
                AddValidateResult(errorFieldMessages, "ZlecenieDzieloMalzonek:105_zPIT11", _wizard._p_PIT_37.P_105_zPIT11_Validate());
            }

            if (_wizard.P_ZlecenieDzieloMalzonek_Visible)
            {
                AddValidateResult(errorFieldMessages, "ZlecenieDzieloMalzonek:103_zPIT11", _wizard._p_PIT_37.P_103_zPIT11_Validate());
            }

            // Young-spouse rows depend only on the group flag, like the taxpayer young group.
            if (_wizard.P_ZlecenieDzieloMalzonekMlody_Visible)
            {
                AddValidateResult(errorFieldMessages, "ZlecenieDzieloMalzonekMlody:104_zPIT11_26", _wizard._p_PIT_37.P_104_zPIT11_26_Validate());
            }

            if (_wizard.P_ZlecenieDzieloMalzonekMlody_Visible)
            {
                AddValidateResult(errorFieldMessages, "ZlecenieDzieloMalzonekMlody:105_zPIT11_26", _wizard._p_PIT_37.P_105_zPIT11_26_Validate());
            }

            if (_wizard.P_ZlecenieDzieloMalzonekMlody_Visible)
            {
                AddValidateResult(errorFieldMessages, "ZlecenieDzieloMalzonekMlody:103_zPIT11_26", _wizard._p_PIT_37.P_103_zPIT11_26_Validate());
            }

            if (_wizard.P_ZlecenieDzieloMalzonekMlody_Visible)
            {
                AddValidateResult(errorFieldMessages, "ZlecenieDzieloMalzonekMlody:45_zPIT11", _wizard._p_PIT_37.P_45_zPIT11_Validate());
            }

            // Spouse senior rows, like the taxpayer senior rows, require both group and row
            // visibility before validating.
            if (_wizard.P_ZlecenieDzieloMalzonekSenior_Visible)
            {
                if (_wizard.P_ZlecenieDzieloMalzonekSenior_104_zPIT11_E_Visible)
                {
                    AddValidateResult(errorFieldMessages, "ZlecenieDzieloMalzonekSenior:104_zPIT11_E", _wizard._p_PIT_37.P_104_zPIT11_E_Validate());
                }
            }

            if (_wizard.P_ZlecenieDzieloMalzonekSenior_Visible)
            {
                if (_wizard.P_ZlecenieDzieloMalzonekSenior_104_zPIT11_Ez_Visible)
                {
                    AddValidateResult(errorFieldMessages, "ZlecenieDzieloMalzonekSenior:104_zPIT11_Ez", _wizard._p_PIT_37.P_104_zPIT11_Ez_Validate());
                }
            }

            if (_wizard.P_ZlecenieDzieloMalzonekSenior_Visible)
            {
                if (_wizard.P_ZlecenieDzieloMalzonekSenior_105_zPIT11_E_Visible)
                {
                    AddValidateResult(errorFieldMessages, "ZlecenieDzieloMalzonekSenior:105_zPIT11_E", _wizard._p_PIT_37.P_105_zPIT11_E_Validate());
                }
            }

            if (_wizard.P_ZlecenieDzieloMalzonekSenior_Visible)
            {
                if (_wizard.P_ZlecenieDzieloMalzonekSenior_103_zPIT11_E_Visible)
                {
                    AddValidateResult(errorFieldMessages, "ZlecenieDzieloMalzonekSenior:103_zPIT11_E", _wizard._p_PIT_37.P_103_zPIT11_E_Validate());
                }
            }

            if (_wizard.P_ZlecenieDzieloMalzonekSenior_Visible)
            {
                if (_wizard.P_ZlecenieDzieloMalzonekSenior_45_zPIT11_2_Visible)
                {
                    AddValidateResult(errorFieldMessages, "ZlecenieDzieloMalzonekSenior:45_zPIT11_2", _wizard._p_PIT_37.P_45_zPIT11_2_Validate());
                }
            }

            // Shares P_45_zPIT11_2_Validate with the spouse senior exempt row.
            if (_wizard.P_ZlecenieDzieloMalzonekZwolnione_Visible)
            {
                AddValidateResult(errorFieldMessages, "ZlecenieDzieloMalzonekZwolnione:45_zPIT11_2", _wizard._p_PIT_37.P_45_zPIT11_2_Validate());
            }

            // Any entry in the map stops navigation: the wizards are not advanced and the map goes
            // back to the caller.
            if (errorFieldMessages.Count > 0)
            {
                return errorFieldMessages;
            }

            // Customization is passed through unchanged. This page does not read it.
            _wizard._wizards.Next(customization);
            // Null tells the caller that validation passed and the wizard has moved on.
            return null;
        }
        /// <summary>
        /// Back skips validation and delegates to the wizards collection. Values typed on this page
        /// stay stored on the wizard even if they would fail.
        /// </summary>
        public override void Back()
        {
            _wizard._wizards.Back();
        }

        /// <summary>
        /// Read straight from the wizards collection; the page adds no condition of its own.
        /// </summary>
        public override bool EnableEditAvailable
        {
            get
            {
                return _wizard._wizards.EnableEditAvailable;
            }
        }

        /// <summary>
        /// Delegates with no page-level check, so callers can consult EnableEditAvailable first.
        /// </summary>
        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
