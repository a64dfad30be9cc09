/*
 * Presents the single question page of the PIT_Z wizard that collects the "Kwoty objęte
 * zwolnieniem" values: two currency amounts, a year and one more currency amount. Every answer is
 * read and written through the owning Wizard_PIT_Z, whose properties pass straight through to the
 * PIT_Z form, so the page itself holds only its Enabled flag. GetQuestionForm builds the page.
 * SetValue stores one edited answer and returns refreshed values, visibility and validation for
 * every answer. Next re-validates the visible answers before it moves the shared wizard forward.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;

using Model.Forms;



namespace Model.WizardsWizard
{
    public class QuestionForm_PIT_Z_Kwoty_objete_zwolnieniem : AQuestionForm
    {
        /// <summary>
        /// Owning wizard; every value, visibility flag and validation result on this page comes
        /// from it or from its PIT_Z form.
        /// </summary>
        private readonly Wizard_PIT_Z _wizard;

        public QuestionForm_PIT_Z_Kwoty_objete_zwolnieniem(Wizard_PIT_Z wizard)
        {
            _wizard = wizard;
        }

        public override AWizard Parent => _wizard;

        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            var result = new List<QuestionDefinition>(1);
            var qd = new QuestionDefinition("Kwoty objęte zwolnieniem", _wizard.P_Kwoty_objete_zwolnieniem_DisplayText, "", 4);
            // Answer names such as "Kwoty objęte zwolnieniem:14" are the keys that SetValue and
            // GetUserValue switch on, so a renamed answer must change in all three places; the
            // last argument of each answer is its current visibility.
            qd.AddAnswer(new AnswerDefinition($"Kwoty objęte zwolnieniem:14", _wizard._p_Kwoty_objete_zwolnieniem_Kwoty_objete_zwolnieniem_14.ToString(FieldType.Currency), @"Podaj przychód:", AnswerType.Decimal, "", _wizard.P_Kwoty_objete_zwolnieniem_14_Visible));
            qd.AddAnswer(new AnswerDefinition($"Kwoty objęte zwolnieniem:15", _wizard._p_Kwoty_objete_zwolnieniem_Kwoty_objete_zwolnieniem_15.ToString(FieldType.Currency), @"Podaj koszty:", AnswerType.Decimal, "", _wizard.P_Kwoty_objete_zwolnieniem_15_Visible));
            // The year answer takes its allowed range from the PIT_Z field definition for P_31, so
            // the picker and the form use the same limits.
            qd.AddAnswer(new AnswerDefinition($"Kwoty objęte zwolnieniem:31", _wizard._p_Kwoty_objete_zwolnieniem_Kwoty_objete_zwolnieniem_31.ToString(FieldType.Date_yyyy), @"Podaj rok w którym było zwolnienie:", AnswerType.DateYear, "", _wizard.P_Kwoty_objete_zwolnieniem_31_Visible)
                .SetMinInclusive(PIT_Z._field_p_31.MinInclusive)
                .SetMaxInclusive(Model.Forms.PIT_Z._field_p_31.MaxInclusive));
            qd.AddAnswer(new AnswerDefinition($"Kwoty objęte zwolnieniem:32", _wizard._p_Kwoty_objete_zwolnieniem_Kwoty_objete_zwolnieniem_32.ToString(FieldType.Currency), @"Podaj 20% dochodu wykazanego w zeznaniu PIT-36 za rok podatkowy objety zwolnieniem, o którym mowa w art. 44 ust. 7a:", AnswerType.Decimal, "", _wizard.P_Kwoty_objete_zwolnieniem_32_Visible));
            result.Add(qd);
            return result;
        }

        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Input is upper-cased with Polish culture rules and trimmed before parsing, so the
            // raw text kept in the _user properties is this normalised form rather than the exact
            // keystrokes.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            switch (name)
            {
                case "Kwoty objęte zwolnieniem:14":
                    _wizard._p_Kwoty_objete_zwolnieniem_Kwoty_objete_zwolnieniem_14 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Kwoty_objete_zwolnieniem_Kwoty_objete_zwolnieniem_14_user = value;
                    break;
                case "Kwoty objęte zwolnieniem:15":
                    _wizard._p_Kwoty_objete_zwolnieniem_Kwoty_objete_zwolnieniem_15 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Kwoty_objete_zwolnieniem_Kwoty_objete_zwolnieniem_15_user = value;
                    break;
                // The year is parsed into a NullableDateTime and has no raw-text copy, which is
                // why GetUserValue has no case for this answer.
                case "Kwoty objęte zwolnieniem:31":
                    _wizard._p_Kwoty_objete_zwolnieniem_Kwoty_objete_zwolnieniem_31 = new NullableDateTime(value, FieldType.Date_yyyy);
                    break;
                case "Kwoty objęte zwolnieniem:32":
                    _wizard._p_Kwoty_objete_zwolnieniem_Kwoty_objete_zwolnieniem_32 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Kwoty_objete_zwolnieniem_Kwoty_objete_zwolnieniem_32_user = value;
                    break;
                // An unknown name throws here, before the cache is cleared, so nothing has been
                // changed.
                default: throw new FieldNotFoundException(name, this);
            }

            // Cleared after the write so that the visibility and validation read below, and
            // anything cached in the shared wizard, reflect the new value.
            _wizard._wizards.ClearCache();
            // The list holds the page header plus all four answers, not only the edited one, so
            // the caller can refresh each answer's value, visibility and error text in one pass;
            // the capacity of 5 matches these entries.
            var result = new List<AnswerUpdate>(5);
            result.Add(new AnswerUpdate("Kwoty objęte zwolnieniem"));
            result.Add(new AnswerUpdate("Kwoty objęte zwolnieniem:14", _wizard._p_Kwoty_objete_zwolnieniem_Kwoty_objete_zwolnieniem_14.ToString(FieldType.Currency), _wizard.P_Kwoty_objete_zwolnieniem_14_Visible, _wizard._p_PIT_Z.P_14_Validate()));
            result.Add(new AnswerUpdate("Kwoty objęte zwolnieniem:15", _wizard._p_Kwoty_objete_zwolnieniem_Kwoty_objete_zwolnieniem_15.ToString(FieldType.Currency), _wizard.P_Kwoty_objete_zwolnieniem_15_Visible, _wizard._p_PIT_Z.P_15_Validate()));
            result.Add(new AnswerUpdate("Kwoty objęte zwolnieniem:31", _wizard._p_Kwoty_objete_zwolnieniem_Kwoty_objete_zwolnieniem_31.ToString(FieldType.Date_yyyy), _wizard.P_Kwoty_objete_zwolnieniem_31_Visible, _wizard._p_PIT_Z.P_31_Validate()));
            result.Add(new AnswerUpdate("Kwoty objęte zwolnieniem:32", _wizard._p_Kwoty_objete_zwolnieniem_Kwoty_objete_zwolnieniem_32.ToString(FieldType.Currency), _wizard.P_Kwoty_objete_zwolnieniem_32_Visible, _wizard._p_PIT_Z.P_32_Validate()));
            return result;
        }

        public override string GetUserValue(string name)
        {
            switch (name)
            {
                case "Kwoty objęte zwolnieniem:14":
                    return _wizard._p_Kwoty_objete_zwolnieniem_Kwoty_objete_zwolnieniem_14_user;
                case "Kwoty objęte zwolnieniem:15":
                    return _wizard._p_Kwoty_objete_zwolnieniem_Kwoty_objete_zwolnieniem_15_user;
                case "Kwoty objęte zwolnieniem:32":
                    return _wizard._p_Kwoty_objete_zwolnieniem_Kwoty_objete_zwolnieniem_32_user;
                // Any other name, including the year answer ":31", throws FieldNotFoundException.
                default: throw new FieldNotFoundException(name, this);
            }
        }

        public override void SubWizardClick(string field)
        {
            // The page has no sub-wizard links, so every field name is rejected.
            throw new FieldNotFoundException(field, this);
        }


        public override string Name { get { return "Kwoty objęte zwolnieniem"; } }
        public override bool Enabled { get { return _enabled; } set { _enabled = value; } }
        /// <summary>
        /// True only while the shared wizard's current model is this exact instance.
        /// </summary>
        public override bool Clicked => ReferenceEquals(this, _wizard._wizards.GetCurrentClassModel());

        /// <summary>
        /// Backing flag for Enabled; Wizard_PIT_Z saves it as the QF0 attribute and restores it
        /// from there.
        /// </summary>
        private bool _enabled;

        public override Dictionary<string, string> Next(Customization customization)
        {
            var errorList = new Dictionary<string, string>();
            // Hidden answers are skipped, so an invalid value left in a hidden field never blocks
            // moving on.
            if (_wizard.P_Kwoty_objete_zwolnieniem_14_Visible) AddValidateResult(errorList, "Kwoty objęte zwolnieniem:14", _wizard._p_PIT_Z.P_14_Validate());
            if (_wizard.P_Kwoty_objete_zwolnieniem_15_Visible) AddValidateResult(errorList, "Kwoty objęte zwolnieniem:15", _wizard._p_PIT_Z.P_15_Validate());
            if (_wizard.P_Kwoty_objete_zwolnieniem_31_Visible) AddValidateResult(errorList, "Kwoty objęte zwolnieniem:31", _wizard._p_PIT_Z.P_31_Validate());
            if (_wizard.P_Kwoty_objete_zwolnieniem_32_Visible) AddValidateResult(errorList, "Kwoty objęte zwolnieniem:32", _wizard._p_PIT_Z.P_32_Validate());
            // When there is any error, the dictionary is returned and the wizard stays on this
            // page; a null result means validation passed and the shared wizard was advanced.
            if (errorList.Count > 0) return errorList;

            _wizard._wizards.Next(customization);
            return null;
        }

        public override void Back()
        {
            _wizard._wizards.Back();
        }

        #region Navigation
        public override bool EnableEditAvailable => _wizard._wizards.EnableEditAvailable;

        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }

        #endregion



    }
}
