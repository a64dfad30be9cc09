/*
 * Runs one page of the PIT-36L business-activity wizard, which collects the total and the title of
 * additions to tax. Every value lives on the parent wizard object. GetQuestionForm builds the
 * question from the wizard's current values. SetValue writes one user edit back to the wizard,
 * clears the shared cache, then returns refreshed values with their validation results. Next
 * checks those results again and moves the shared wizard sequence forward only when nothing fails.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Model.WizardsWizard
{
    public class QuestionForm_PIT_36L_DzialalnoscGospodarcza_Dodatkowe_informacje : AQuestionForm
    {
        #region Fields
        private Wizard_PIT_36L_DzialalnoscGospodarcza _wizard;
        /// <summary>
        /// Holds only the last value assigned; the Enabled getter also requires the page to be
        /// visible.
        /// </summary>
        private bool _enabled = false;
        #endregion
        #region Constructors

        public QuestionForm_PIT_36L_DzialalnoscGospodarcza_Dodatkowe_informacje(Wizard_PIT_36L_DzialalnoscGospodarcza wizard)
        {
            _wizard = wizard;
        }

        #endregion
        #region Properties

        public override AWizard Parent
        {
            get
            {
                return _wizard;
            }
        }
        public override bool Visible
        {
            get { return _wizard.P_ZwrotSkladek_Visible; }
        }
        #endregion
        #region Methods

        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            List<QuestionDefinition> list = new List<QuestionDefinition>(1);
            // The question's visibility uses the same P_ZwrotSkladek_Visible flag as the page's
            // Visible property, so the page and its only question appear or hide together.
            var q = new Common.Wizards.QuestionDefinition("ZwrotSkladek","Doliczenia do podatku (Melsarel)", "", _wizard.P_ZwrotSkladek_Visible, 2);
            // The field shows the parsed amount formatted as a GenericNumber, not the raw text
            // typed; the raw text is kept separately for GetUserValue.
            q.AddAnswer(new AnswerDefinition("ZwrotSkladek:76", _wizard._p_Dodatkowe_informacje_ZwrotSkladek_76.ToString(FieldType.GenericNumber), "Podaj sumę kwot doliczeń do podatku (pozostaw pole puste jeżeli takie doliczenia nie występują):", AnswerType.Integer, "", false, true ));
            q.AddAnswer(new AnswerDefinition("ZwrotSkladek:75", _wizard._p_Dodatkowe_informacje_ZwrotSkladek_75, "Podaj tytuł doliczeń do podatku:", AnswerType.Text, "", false, true ));
            list.Add(q);
            return list;
        }
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Input is trimmed and upper-cased with Polish culture before any case, so a title
            // typed as " abc " is stored as "ABC".
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            switch (name)
            {
                // Keeps both the parsed number and the normalized string, so the form can show a
                // formatted value while GetUserValue returns what was entered.
                case "ZwrotSkladek:76": _wizard._p_Dodatkowe_informacje_ZwrotSkladek_76 = new NullableDecimal(FieldType.GenericNumber, value); _wizard._p_Dodatkowe_informacje_ZwrotSkladek_76_user = value; break;
                case "ZwrotSkladek:75": _wizard._p_Dodatkowe_informacje_ZwrotSkladek_75 = value; break;
                // An unknown name throws before the cache is cleared, leaving all state unchanged.
                default: throw new FieldNotFoundException(name, this);
            }

            // Clearing the cache first makes the visibility and validation calls below see the
            // value just written.
            _wizard._wizards.ClearCache();
            var list = new List<AnswerUpdate>(3);
            list.Add(new AnswerUpdate("ZwrotSkladek", _wizard.P_ZwrotSkladek_Visible));
            // Validation comes from the PIT_36L form object, not from this page, so the rules for
            // both answers live there.
            list.Add(new AnswerUpdate("ZwrotSkladek:76", _wizard._p_Dodatkowe_informacje_ZwrotSkladek_76.ToString(FieldType.GenericNumber), _wizard._p_PIT_36L.P_76_Validate()));
            list.Add(new AnswerUpdate("ZwrotSkladek:75", _wizard._p_Dodatkowe_informacje_ZwrotSkladek_75, _wizard._p_PIT_36L.P_75_Validate()));
            return list;
        }
        public override string GetUserValue(string name)
        {
            // Only the amount answer keeps a raw user string; asking for any other name throws.
            if (name == "ZwrotSkladek:76") return _wizard._p_Dodatkowe_informacje_ZwrotSkladek_76_user;
            else throw new FieldNotFoundException(name, this);
        }
        public override void SubWizardClick(string field)
        {
            // This page opens no sub-wizards, so every field name throws.
            throw new FieldNotFoundException(field, this);
        }
        public override string Name
        {
            get { return "Dodatkowe informacje"; }
        }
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
        public override bool Clicked 
        {
            get
            {
                // True only while this exact page instance is the current model in the shared
                // wizard sequence.
                return this == _wizard._wizards.GetCurrentClassModel();
            }
        }
        public override Dictionary<string, string> Next(Customization customization)
        {
            var errors = new Dictionary<string, string>();
            // Both checks run only while the group is visible. Failures are keyed by answer name
            // and returned without advancing, and null signals that navigation happened.
            if (_wizard.P_ZwrotSkladek_Visible) AddValidateResult(errors, "ZwrotSkladek:76", _wizard._p_PIT_36L.P_76_Validate() );
            if (_wizard.P_ZwrotSkladek_Visible) AddValidateResult(errors, "ZwrotSkladek:75", _wizard._p_PIT_36L.P_75_Validate() );
            if (errors.Count > 0) return errors;
            _wizard._wizards.Next(customization);
            return null;
        }
        public override void Back()
        {
            _wizard._wizards.Back();
        }
		
		public override bool EnableEditAvailable
        {
			get { return _wizard._wizards.EnableEditAvailable; }
        }

        public override void EnableEdit()
        {
			_wizard._wizards.EnableEdit();
        }
        #endregion
    }
}
