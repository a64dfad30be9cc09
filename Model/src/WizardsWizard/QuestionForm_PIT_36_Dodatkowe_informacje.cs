/*
 * Builds and handles the "Dodatkowe informacje" step of the PIT-36 wizard, which covers three
 * question groups: ZwrotSkladek, OdliczeniaOdDochodu and DochodZwolnionyOdPodatku. GetQuestionForm
 * turns the values and visibility flags stored on the owning Wizard_PIT_36 into question and
 * answer definitions. SetValue writes one edited answer back to that wizard, clears the wizard
 * cache and returns a fresh state for every answer on the page. SubWizardClick opens a nested
 * wizard that edits the PIT_36 form fields behind the read-only ZwrotSkladek title and total. Next
 * validates only the visible answers and moves on only when no error was collected.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using Model.Forms;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Model.WizardsWizard
{
    /// <summary>
    /// A question page of Wizard_PIT_36; the class keeps no values of its own beyond an enabled
    /// flag and reads or writes everything through the owning wizard.
    /// </summary>
    public class QuestionForm_PIT_36_Dodatkowe_informacje : AQuestionForm
    {
        /// <summary>
        /// The owning wizard; it supplies the stored answers, the visibility flags, the PIT_36 form
        /// model and the wizard navigator used below.
        /// </summary>
        private readonly Wizard_PIT_36 _wizard;
        /// <summary>
        /// Raw enabled flag as set by the caller; the Enabled getter combines it with Visible.
        /// </summary>
        private bool _enabled;

        public QuestionForm_PIT_36_Dodatkowe_informacje(Wizard_PIT_36 wizard)
            : base()
        {
            // The constructor stores the reference without checking it, so a null wizard only
            // fails once a member reads from it.
            _wizard = wizard;
        }

        // AQuestionForm

        public override AWizard Parent => _wizard;
        /// <summary>
        /// The page is shown if any of its three groups is visible; with all three hidden, Enabled
        /// also reports false.
        /// </summary>
        public override bool Visible => _wizard.P_ZwrotSkladek_Visible || _wizard.P_OdliczeniaOdDochodu_Visible || _wizard.P_DochodZwolnionyOdPodatku_Visible;

        /// <summary>
        /// Each answer's current value comes from the wizard's stored NullableDecimal, formatted
        /// with FieldType.Integer, and its visibility from the matching wizard flag.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // Capacity 3 matches the three groups added below in fixed order; callers see the
            // questions in this order.
            List<QuestionDefinition> questions = new List<QuestionDefinition>(3);
            QuestionDefinition q_1;
            QuestionDefinition q_2;
            QuestionDefinition q_3;

            {   // 1
                q_1 = new QuestionDefinition("ZwrotSkladek", _wizard.P_ZwrotSkladek_DisplayText, "", _wizard.P_ZwrotSkladek_Visible, 5);
                // The Melsarel and Małżonek answers carry their own visibility flags, while the
                // three answers after them are shown whenever the group is.
                q_1.AddAnswer(new AnswerDefinition("ZwrotSkladek:298_zPIT40A11A_P", _wizard._p_Dodatkowe_informacje_ZwrotSkladek_298_zPIT40A11A_P.ToString(FieldType.Integer), "Zwrot uprzednio zapłaconej i odliczonej składki na ubezpieczenie zdrowotne, dotyczące Melsarela: (PIT-40A/11A poz. 52)", AnswerType.Decimal, "", _wizard.P_ZwrotSkladek_298_zPIT40A11A_P_Visible));
                q_1.AddAnswer(new AnswerDefinition("ZwrotSkladek:298_zPIT40A11A_M", _wizard._p_Dodatkowe_informacje_ZwrotSkladek_298_zPIT40A11A_M.ToString(FieldType.Integer), "Zwrot uprzednio zapłaconej i odliczonej składki na ubezpieczenie zdrowotne, dotyczące Małżonka: (PIT-40A/11A poz. 52)", AnswerType.Decimal, "", _wizard.P_ZwrotSkladek_298_zPIT40A11A_M_Visible));
                q_1.AddAnswer(new AnswerDefinition("ZwrotSkladek:298_inne", _wizard._p_Dodatkowe_informacje_ZwrotSkladek_298_inne.ToString(FieldType.Integer), "Podaj kwotę pozostałych doliczeń do podatku:", AnswerType.Decimal, Forms.PIT_36._field_p_298_inne.Help));
                // The title and the total are not editable here; SubWizardClick accepts exactly
                // these two names and edits their source fields in a nested wizard.
                q_1.AddAnswer(new AnswerDefinition("ZwrotSkladek:297", _wizard._p_Dodatkowe_informacje_ZwrotSkladek_297, "Podaj tytuł doliczeń do podatku:", AnswerType.Text, Forms.PIT_36._field_p_297.Help, editable: false));
                // The total is passed subWizardField: false, unlike the other answers, which use
                // the constructor's default for that argument.
                q_1.AddAnswer(new AnswerDefinition("ZwrotSkladek:298", _wizard._p_Dodatkowe_informacje_ZwrotSkladek_298.ToString(FieldType.Integer), "Całkowita kwota doliczeń do podatku:", AnswerType.Decimal, Forms.PIT_36._field_p_298.Help, editable: false, subWizardField: false));

                questions.Add(q_1);
            }

            {   // 2
                // The two answers in this group differ only in the person named in the label and
                // in their stored value and visibility flag.
                q_2 = new QuestionDefinition("OdliczeniaOdDochodu", _wizard.P_OdliczeniaOdDochodu_DisplayText, "", _wizard.P_OdliczeniaOdDochodu_Visible, 2);
                q_2.AddAnswer(new AnswerDefinition("OdliczeniaOdDochodu:230", _wizard._p_Dodatkowe_informacje_OdliczeniaOdDochodu_230.ToString(FieldType.Integer), "Podaj kwotę dodatkowej obniżki – na podstawie rozporządzenia Rady Ministrów z dnia 24 stycznia 1995 r. w sprawie odliczeń od dochodu wydatków inwestycyjnych oraz obniżek podatku dochodowego w gminach zagrożonych szczególnie wysokim bezrobociem strukturalnym (Dz. U. poz. 63, z późn. zm.) (Melsarel):", AnswerType.Decimal, "Zgodnie z art. 5 ust. 2 ustawy z dnia 21 listopada 1996 r. o zmianie ustawy o podatku dochodowym od osób fizycznych (Dz. U. poz. 638, z późn. zm.)", _wizard.P_OdliczeniaOdDochodu_230_Visible));
                q_2.AddAnswer(new AnswerDefinition("OdliczeniaOdDochodu:231", _wizard._p_Dodatkowe_informacje_OdliczeniaOdDochodu_231.ToString(FieldType.Integer), "Podaj kwotę dodatkowej obniżki – na podstawie rozporządzenia Rady Ministrów z dnia 24 stycznia 1995 r. w sprawie odliczeń od dochodu wydatków inwestycyjnych oraz obniżek podatku dochodowego w gminach zagrożonych szczególnie wysokim bezrobociem strukturalnym (Dz. U. poz. 63, z późn. zm.) (Małżonek):", AnswerType.Decimal, "Zgodnie z art. 5 ust. 2 ustawy z dnia 21 listopada 1996 r. o zmianie ustawy o podatku dochodowym od osób fizycznych (Dz. U. poz. 638, z późn. zm.)", _wizard.P_OdliczeniaOdDochodu_231_Visible));

                questions.Add(q_2);
            }

            {   // 3
                // Same layout as the group above: one answer for Melsarel and one for Małżonek,
                // each with its own visibility flag.
                q_3 = new QuestionDefinition("DochodZwolnionyOdPodatku", _wizard.P_DochodZwolnionyOdPodatku_DisplayText, "", _wizard.P_DochodZwolnionyOdPodatku_Visible, 2);
                q_3.AddAnswer(new AnswerDefinition("DochodZwolnionyOdPodatku:236", _wizard._p_Dodatkowe_informacje_DochodZwolnionyOdPodatku_236.ToString(FieldType.Integer), "Podaj kwotę dochodu zwolnionego od podatku na podstawie przepisów wykonawczych do ustawy z dnia 20 października 1994 r. o specjalnych strefach ekonomicznych (Dz. U. z 2020 r. poz. 1670) (Melsarel):", AnswerType.Decimal, "", _wizard.P_DochodZwolnionyOdPodatku_236_Visible));
                q_3.AddAnswer(new AnswerDefinition("DochodZwolnionyOdPodatku:237", _wizard._p_Dodatkowe_informacje_DochodZwolnionyOdPodatku_237.ToString(FieldType.Integer), "Podaj kwotę dochodu zwolnionego od podatku na podstawie przepisów wykonawczych do ustawy z dnia 20 października 1994 r. o specjalnych strefach ekonomicznych (Dz. U. z 2020 r. poz. 1670) (Małżonek):", AnswerType.Decimal, "", _wizard.P_DochodZwolnionyOdPodatku_237_Visible));

                questions.Add(q_3);
            }

            return questions;
        }

        /// <summary>
        /// Handles an edit of one answer and returns the new display state of all twelve entries:
        /// three group headers and nine answers.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Input is upper-cased with the Polish culture and trimmed before both parsing and
            // storing; for example " 150 " becomes "150", and the raw string kept for GetUserValue
            // is this normalized form, not what was typed.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            switch (name)
            {
                case "ZwrotSkladek:298_zPIT40A11A_P":
                    // Each case stores two things: the parsed NullableDecimal used for display,
                    // and the normalized text used for GetUserValue.
                    _wizard._p_Dodatkowe_informacje_ZwrotSkladek_298_zPIT40A11A_P = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Dodatkowe_informacje_ZwrotSkladek_298_zPIT40A11A_P_user = value;
                    break;

                case "ZwrotSkladek:298_zPIT40A11A_M":
                    _wizard._p_Dodatkowe_informacje_ZwrotSkladek_298_zPIT40A11A_M = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Dodatkowe_informacje_ZwrotSkladek_298_zPIT40A11A_M_user = value;
                    break;
                
                case "ZwrotSkladek:298_inne":
                    _wizard._p_Dodatkowe_informacje_ZwrotSkladek_298_inne = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Dodatkowe_informacje_ZwrotSkladek_298_inne_user = value;
                    break;

                case "OdliczeniaOdDochodu:230":
                    _wizard._p_Dodatkowe_informacje_OdliczeniaOdDochodu_230 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Dodatkowe_informacje_OdliczeniaOdDochodu_230_user = value;
                    break;

                case "OdliczeniaOdDochodu:231":
                    _wizard._p_Dodatkowe_informacje_OdliczeniaOdDochodu_231 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Dodatkowe_informacje_OdliczeniaOdDochodu_231_user = value;
                    break;

                case "DochodZwolnionyOdPodatku:236":
                    _wizard._p_Dodatkowe_informacje_DochodZwolnionyOdPodatku_236 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Dodatkowe_informacje_DochodZwolnionyOdPodatku_236_user = value;
                    break;

                case "DochodZwolnionyOdPodatku:237":
                    _wizard._p_Dodatkowe_informacje_DochodZwolnionyOdPodatku_237 = new NullableDecimal(FieldType.Integer, value);
                    _wizard._p_Dodatkowe_informacje_DochodZwolnionyOdPodatku_237_user = value;
                    break;

                // Only the seven editable answers are accepted; the read-only ZwrotSkladek:297 and
                // ZwrotSkladek:298 and any unknown name throw before anything is written or the
                // cache is cleared.
                default:
                    throw new FieldNotFoundException(name, this);
            }

            // Cache clearing happens after the new value is stored and before the updates are
            // built, so the visibility flags and validation results read below are computed after
            // the change.
            _wizard._wizards.ClearCache();

            // Capacity 12 equals the number of entries added below; a new answer on the page needs
            // an entry here as well as in GetQuestionForm.
            List<AnswerUpdate> updates = new List<AnswerUpdate>(12);
            // Header entries carry only the group visibility, so the page can hide or show a whole
            // group after an edit elsewhere.
            updates.Add(new AnswerUpdate("ZwrotSkladek", _wizard.P_ZwrotSkladek_Visible));
            // The displayed value comes from the wizard's stored field, but validation is asked of
            // the PIT_36 form model through its own Validate method.
            updates.Add(new AnswerUpdate("ZwrotSkladek:298_zPIT40A11A_P", _wizard._p_Dodatkowe_informacje_ZwrotSkladek_298_zPIT40A11A_P.ToString(FieldType.Integer), _wizard.P_ZwrotSkladek_298_zPIT40A11A_P_Visible, _wizard._p_PIT_36.P_298_zPIT40A11A_P_Validate()));
            updates.Add(new AnswerUpdate("ZwrotSkladek:298_zPIT40A11A_M", _wizard._p_Dodatkowe_informacje_ZwrotSkladek_298_zPIT40A11A_M.ToString(FieldType.Integer), _wizard.P_ZwrotSkladek_298_zPIT40A11A_M_Visible, _wizard._p_PIT_36.P_298_zPIT40A11A_M_Validate()));
            // The last three answers of the first group are sent without a visibility flag,
            // matching GetQuestionForm, where they have none of their own.
            updates.Add(new AnswerUpdate("ZwrotSkladek:298_inne", _wizard._p_Dodatkowe_informacje_ZwrotSkladek_298_inne.ToString(FieldType.Integer), _wizard._p_PIT_36.P_298_inne_Validate()));
            updates.Add(new AnswerUpdate("ZwrotSkladek:297", _wizard._p_Dodatkowe_informacje_ZwrotSkladek_297, _wizard._p_PIT_36.P_297_Validate()));
            updates.Add(new AnswerUpdate("ZwrotSkladek:298", _wizard._p_Dodatkowe_informacje_ZwrotSkladek_298.ToString(FieldType.Integer), _wizard._p_PIT_36.P_298_Validate()));

            updates.Add(new AnswerUpdate("OdliczeniaOdDochodu", _wizard.P_OdliczeniaOdDochodu_Visible));
            updates.Add(new AnswerUpdate("OdliczeniaOdDochodu:230", _wizard._p_Dodatkowe_informacje_OdliczeniaOdDochodu_230.ToString(FieldType.Integer), _wizard.P_OdliczeniaOdDochodu_230_Visible, _wizard._p_PIT_36.P_230_Validate()));
            updates.Add(new AnswerUpdate("OdliczeniaOdDochodu:231", _wizard._p_Dodatkowe_informacje_OdliczeniaOdDochodu_231.ToString(FieldType.Integer), _wizard.P_OdliczeniaOdDochodu_231_Visible, _wizard._p_PIT_36.P_231_Validate()));

            updates.Add(new AnswerUpdate("DochodZwolnionyOdPodatku", _wizard.P_DochodZwolnionyOdPodatku_Visible));
            updates.Add(new AnswerUpdate("DochodZwolnionyOdPodatku:236", _wizard._p_Dodatkowe_informacje_DochodZwolnionyOdPodatku_236.ToString(FieldType.Integer), _wizard.P_DochodZwolnionyOdPodatku_236_Visible, _wizard._p_PIT_36.P_236_Validate()));
            updates.Add(new AnswerUpdate("DochodZwolnionyOdPodatku:237", _wizard._p_Dodatkowe_informacje_DochodZwolnionyOdPodatku_237.ToString(FieldType.Integer), _wizard.P_DochodZwolnionyOdPodatku_237_Visible, _wizard._p_PIT_36.P_237_Validate()));

            return updates;
        }

        /// <summary>
        /// Returns the normalized text last stored by SetValue for one of the seven editable
        /// answers; the two read-only answers and unknown names throw FieldNotFoundException.
        /// </summary>
        public override string GetUserValue(string name)
        {
            switch (name)
            {
                case "ZwrotSkladek:298_zPIT40A11A_P":
                    return _wizard._p_Dodatkowe_informacje_ZwrotSkladek_298_zPIT40A11A_P_user;

                case "ZwrotSkladek:298_zPIT40A11A_M":
                    return _wizard._p_Dodatkowe_informacje_ZwrotSkladek_298_zPIT40A11A_M_user;

                case "ZwrotSkladek:298_inne":
                    return _wizard._p_Dodatkowe_informacje_ZwrotSkladek_298_inne_user;

                case "OdliczeniaOdDochodu:230":
                    return _wizard._p_Dodatkowe_informacje_OdliczeniaOdDochodu_230_user;

                case "OdliczeniaOdDochodu:231":
                    return _wizard._p_Dodatkowe_informacje_OdliczeniaOdDochodu_231_user;

                case "DochodZwolnionyOdPodatku:236":
                    return _wizard._p_Dodatkowe_informacje_DochodZwolnionyOdPodatku_236_user;

                case "DochodZwolnionyOdPodatku:237":
                    return _wizard._p_Dodatkowe_informacje_DochodZwolnionyOdPodatku_237_user;

                default:
                    throw new FieldNotFoundException(name, this);
            }
        }

        /// <summary>
        /// Opens the nested wizard for the title and total of the first group; any other field name
        /// throws.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            if (field == "ZwrotSkladek:297" || field == "ZwrotSkladek:298")
            {
                // Every wrapper gets lambdas instead of values, so the nested wizard reads and
                // writes the PIT_36 form fields live each time it calls them, and its edits reach
                // the same form model that this page validates.
                _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPodatekDoliczenia(
                    new NullableDecimalWrapper(() =>
                    {
                        // Each decimal wrapper bundles a value getter and setter, a getter and
                        // setter for the raw user text, an optional label suffix and a validator.
                        return _wizard._p_PIT_36.P_298_zPIT40A11A_P;
                    }, (NullableDecimal value) =>
                    {
                        _wizard._p_PIT_36.P_298_zPIT40A11A_P = value;
                    }, () =>
                    {
                        return _wizard._p_PIT_36._p_298_zPIT40A11A_P_user;
                    }, (string value) =>
                    {
                        _wizard._p_PIT_36._p_298_zPIT40A11A_P_user = value;
                    }, " (PIT-40A/11A poz. 52)",
                    () =>
                    {
                        return _wizard._p_PIT_36.P_298_zPIT40A11A_P_Validate();
                    }),
                    new NullableDecimalWrapper(() =>
                    {
                        return _wizard._p_PIT_36.P_298_zPIT40A11A_M;
                    }, (NullableDecimal value) =>
                    {
                        _wizard._p_PIT_36.P_298_zPIT40A11A_M = value;
                    }, () =>
                    {
                        return _wizard._p_PIT_36._p_298_zPIT40A11A_M_user;
                    }, (string value) =>
                    {
                        _wizard._p_PIT_36._p_298_zPIT40A11A_M_user = value;
                    }, " (PIT-40A/11A poz. 52)",
                    () =>
                    {
                        return _wizard._p_PIT_36.P_298_zPIT40A11A_M_Validate();
                    }),
                    new NullableDecimalWrapper(() =>
                    {
                        return _wizard._p_PIT_36.P_298_inne;
                    }, (NullableDecimal value) =>
                    {
                        _wizard._p_PIT_36.P_298_inne = value;
                    }, () =>
                    {
                        return _wizard._p_PIT_36._p_298_inne_user;
                    }, (string value) =>
                    {
                        _wizard._p_PIT_36._p_298_inne_user = value;
                    },
                    () =>
                    {
                        return _wizard._p_PIT_36.P_298_inne_Validate();
                    }, Forms.PIT_36._field_p_298_inne.Help),
                    new StringWrapper(() =>
                    {
                        return _wizard._p_PIT_36.P_297_zPIT40A11A_P;
                    }, (string value) =>
                    {
                        _wizard._p_PIT_36.P_297_zPIT40A11A_P = value;
                    },
                    () =>
                    {
                        return _wizard._p_PIT_36.P_297_zPIT40A11A_P_Validate();
                    }).SetMaxLength(Forms.PIT_36._field_p_297_zPIT40A11A_P.MaxLength),
                    new StringWrapper(() =>
                    {
                        return _wizard._p_PIT_36.P_297_zPIT40A11A_M;
                    }, (string value) =>
                    {
                        _wizard._p_PIT_36.P_297_zPIT40A11A_M = value;
                    },
                    () =>
                    {
                        return _wizard._p_PIT_36.P_297_zPIT40A11A_M_Validate();
                    }).SetMaxLength(Forms.PIT_36._field_p_297_zPIT40A11A_M.MaxLength),
                    new NullableDecimalWrapperRead(() =>
                    {
                        return _wizard._p_PIT_36.P_298;
                    },
                    () =>
                    {
                        return _wizard._p_PIT_36.P_298_Validate();
                    }, Forms.PIT_36._field_p_298.Help),
                    new BoolWrapperRead(() =>
                    {
                        return _wizard._p_PIT_36.P_415_CzyWspolnie;
                    }),
                    _wizard._wizards));
            }
            else
            {
                throw new FieldNotFoundException(field, this);
            }
        }

        // IQuestionForm

        public override string Name => "Dodatkowe informacje";
        /// <summary>
        /// Setting true on a page whose three groups are all hidden still reads back false, because
        /// the getter also requires Visible.
        /// </summary>
        public override bool Enabled { get => _enabled && Visible; set => _enabled = value; }
        /// <summary>
        /// The page counts as clicked only when it is the very object the navigator reports as
        /// current, compared by reference.
        /// </summary>
        public override bool Clicked => ReferenceEquals(this, _wizard._wizards.GetCurrentClassModel());

        /// <summary>
        /// Returns the collected errors keyed by answer name and stays on the page, or advances the
        /// navigator and returns null when nothing was collected.
        /// </summary>
        public override Dictionary<string, string>? Next(Customization customization)
        {
            Dictionary<string, string> errors = new Dictionary<string, string>();

            {   // 1
                // The Melsarel and Małżonek amounts are checked only when both their group and
                // their own flag are visible, so hidden answers never block the step.
                if (_wizard.P_ZwrotSkladek_Visible && _wizard.P_ZwrotSkladek_298_zPIT40A11A_P_Visible)
                {
                    AddValidateResult(errors, "ZwrotSkladek:298_zPIT40A11A_P", _wizard._p_PIT_36.P_298_zPIT40A11A_P_Validate());
                }

                if (_wizard.P_ZwrotSkladek_Visible && _wizard.P_ZwrotSkladek_298_zPIT40A11A_M_Visible)
                {
                    AddValidateResult(errors, "ZwrotSkladek:298_zPIT40A11A_M", _wizard._p_PIT_36.P_298_zPIT40A11A_M_Validate());
                }
                
                // The "other" amount, the title and the total depend only on the group flag,
                // matching the answers that have no visibility flag of their own.
                if (_wizard.P_ZwrotSkladek_Visible)
                {
                    AddValidateResult(errors, "ZwrotSkladek:298_inne", _wizard._p_PIT_36.P_298_inne_Validate());
                }

                if (_wizard.P_ZwrotSkladek_Visible)
                {
                    AddValidateResult(errors, "ZwrotSkladek:297", _wizard._p_PIT_36.P_297_Validate());
                }

                if (_wizard.P_ZwrotSkladek_Visible)
                {
                    AddValidateResult(errors, "ZwrotSkladek:298", _wizard._p_PIT_36.P_298_Validate());
                }
            }

            {   // 2
                if (_wizard.P_OdliczeniaOdDochodu_Visible && _wizard.P_OdliczeniaOdDochodu_230_Visible)
                {
                    // Validation is read from the PIT_36 form model, the same source that SetValue
                    // reports after each edit.
                    AddValidateResult(errors, "OdliczeniaOdDochodu:230", _wizard._p_PIT_36.P_230_Validate());
                }

                if (_wizard.P_OdliczeniaOdDochodu_Visible && _wizard.P_OdliczeniaOdDochodu_231_Visible)
                {
                    AddValidateResult(errors, "OdliczeniaOdDochodu:231", _wizard._p_PIT_36.P_231_Validate());
                }
            }

            {   // 3
                if (_wizard.P_DochodZwolnionyOdPodatku_Visible && _wizard.P_DochodZwolnionyOdPodatku_236_Visible)
                {
                    AddValidateResult(errors, "DochodZwolnionyOdPodatku:236", _wizard._p_PIT_36.P_236_Validate());
                }

                if (_wizard.P_DochodZwolnionyOdPodatku_Visible && _wizard.P_DochodZwolnionyOdPodatku_237_Visible)
                {
                    AddValidateResult(errors, "DochodZwolnionyOdPodatku:237", _wizard._p_PIT_36.P_237_Validate());
                }
            }

            // Errors are only possible from visible answers; when AddValidateResult has added
            // nothing, the navigator moves on with the given customization.
            if (errors.Count > 0)
            {
                return errors;
            }
            else
            {
                _wizard._wizards.Next(customization);
                return null;
            }
        }

        /// <summary>
        /// Going back is handled entirely by the shared wizard navigator; this page keeps no state
        /// that it needs to undo.
        /// </summary>
        public override void Back()
        {
            _wizard._wizards.Back();
        }

        /// <summary>
        /// Edit availability and enabling edit are both delegated to the shared wizard navigator,
        /// so this page adds no rule of its own.
        /// </summary>
        public override bool EnableEditAvailable => _wizard._wizards.EnableEditAvailable;

        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
