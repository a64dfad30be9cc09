/*
 * Presents and edits one page of answers for a sub-wizard, keeping no answer data of its own:
 * every value, label, help text and visibility flag is read from or written to the owning
 * Wizard_SubWizardPrzychodyDzialalnoscRyczalt. GetQuestionForm builds the initial page of two
 * questions. SetValue writes one edited answer back and returns refreshed values for every answer.
 * Next validates the visible inputs before asking the shared IInternalWizard to move on.
 * Navigation, edit mode and the current-page check are all delegated to that shared wizard,
 * reached through the owner's _wizards field.
 */
using System.Collections.Generic;
using Common;
using Common.Forms;
using Common.Wizards;
using Common.Custom;
using Common.Navigation;
using System.Xml.Serialization;
using System;
using Model.Wizard;
//---
namespace Model.WizardsWizard
{
    public class QuestionForm_SubWizardPrzychodyDzialalnoscRyczalt_Przychody : AQuestionForm
    {
        /// <summary>
        /// Owner supplied by the constructor; all state this form reads and writes lives there, so
        /// the form is only a view over it.
        /// </summary>
        private Wizard_SubWizardPrzychodyDzialalnoscRyczalt _wizard;
        public QuestionForm_SubWizardPrzychodyDzialalnoscRyczalt_Przychody(Wizard_SubWizardPrzychodyDzialalnoscRyczalt wizard)
        {
            _wizard = wizard;
        }

        public override AWizard Parent { get { return _wizard; } }

        /// <summary>
        /// Builds two questions in a fixed order: 'Czy' with five answers and 'PrzychodyRazem' with
        /// four. The last boolean passed to each AnswerDefinition is true for exactly the answers
        /// SetValue accepts, and false for the computed ones (Czy:zPIT28B, PrzychodZwolniony,
        /// PrzychodOpodatkowany). Help text is null whenever the wrapper behind an answer is
        /// absent.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            var qd = new List<QuestionDefinition>(2);
            var q = new QuestionDefinition("Czy", _wizard.P_Czy_DisplayText, "", QuestionStyle.AlertDanger);
            q.AddAnswer(new AnswerDefinition("Czy:Kwota", _wizard._p_Przychody_Czy_Kwota.ToString(FieldType.Currency), _wizard.P_Czy_Kwota_DisplayText, AnswerType.Decimal, _wizard._p_Przychody_Czy_Kwota_Wrapper?.GetHelp(), _wizard.P_Czy_Kwota_Visible, false, true));
            q.AddAnswer(new AnswerDefinition("Czy:zPIT28B", _wizard._p_Przychody_Czy_zPIT28B.ToString(FieldType.Currency), _wizard.P_Czy_zPIT28B_DisplayText, AnswerType.Decimal, _wizard._p_Przychody_Czy_zPIT28B_Wrapper?.GetHelp(), _wizard.P_Czy_zPIT28B_Visible, false, false));
            q.AddAnswer(new AnswerDefinition("Czy:UlgaPowrot", _wizard._p_Przychody_Czy_UlgaPowrot.ToString(), _wizard.P_Czy_UlgaPowrot_DisplayText, AnswerType.Checkbox, _wizard._p_Przychody_Czy_UlgaPowrot_Wrapper?.GetHelp(), false, true));
            q.AddAnswer(new AnswerDefinition("Czy:UlgaRodziny", _wizard._p_Przychody_Czy_UlgaRodziny.ToString(), _wizard.P_Czy_UlgaRodziny_DisplayText, AnswerType.Checkbox, _wizard._p_Przychody_Czy_UlgaRodziny_Wrapper?.GetHelp(), false, true));
            q.AddAnswer(new AnswerDefinition("Czy:UlgaSenior", _wizard._p_Przychody_Czy_UlgaSenior.ToString(), _wizard.P_Czy_UlgaSenior_DisplayText, AnswerType.Checkbox, _wizard._p_Przychody_Czy_UlgaSenior_Wrapper?.GetHelp(), false, true));
            qd.Add(q);
            // The whole question is hidden unless at least one of the three relief checkboxes
            // above is ticked, as computed by P_PrzychodyRazem_Visible.
            q = new QuestionDefinition("PrzychodyRazem", _wizard.P_PrzychodyRazem_DisplayText, "", _wizard.P_PrzychodyRazem_Visible, QuestionStyle.AlertWarning);
            q.AddAnswer(new AnswerDefinition("PrzychodyRazem:Recznie", _wizard._p_Przychody_PrzychodyRazem_Recznie.ToString(), _wizard.P_PrzychodyRazem_Recznie_DisplayText, AnswerType.Checkbox, _wizard._p_Przychody_PrzychodyRazem_Recznie_Wrapper?.GetHelp(), false, true));
            // The manual and the computed exempt amount have opposite visibility driven by the
            // Recznie checkbox, so exactly one of the two is shown.
            q.AddAnswer(new AnswerDefinition("PrzychodyRazem:PrzychodZwolnionyRecznie", _wizard._p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie.ToString(FieldType.Currency), _wizard.P_PrzychodyRazem_PrzychodZwolnionyRecznie_DisplayText, AnswerType.Decimal, _wizard._p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie_Wrapper?.GetHelp(), _wizard.P_PrzychodyRazem_PrzychodZwolnionyRecznie_Visible, false, true));
            q.AddAnswer(new AnswerDefinition("PrzychodyRazem:PrzychodZwolniony", _wizard._p_Przychody_PrzychodyRazem_PrzychodZwolniony.ToString(FieldType.Currency), _wizard.P_PrzychodyRazem_PrzychodZwolniony_DisplayText, AnswerType.Decimal, _wizard._p_Przychody_PrzychodyRazem_PrzychodZwolniony_Wrapper?.GetHelp(), _wizard.P_PrzychodyRazem_PrzychodZwolniony_Visible, false, false));
            q.AddAnswer(new AnswerDefinition("PrzychodyRazem:PrzychodOpodatkowany", _wizard._p_Przychody_PrzychodyRazem_PrzychodOpodatkowany.ToString(FieldType.Currency), _wizard.P_PrzychodyRazem_PrzychodOpodatkowany_DisplayText, AnswerType.Decimal, _wizard._p_Przychody_PrzychodyRazem_PrzychodOpodatkowany_Wrapper?.GetHelp(), false, false));
            qd.Add(q);
            return qd;
        }

        /// <summary>
        /// Answer keys use the 'Question:Answer' form from GetQuestionForm. Keys of computed
        /// answers and unknown keys throw FieldNotFoundException before any state changes. A
        /// checkbox value other than true or false in any letter case makes Boolean.Parse throw
        /// FormatException, which also happens before ClearCache.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Polish upper-casing plus trimming means ' true ' parses as TRUE. The text kept as
            // the user value for decimal fields is this normalised form, so ' 1200,50 ' is stored
            // as '1200,50'.
            value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();
            switch (name)
            {
                case "Czy:Kwota":
                    // Decimal answers are stored twice: parsed into a NullableDecimal, and as the
                    // raw text that GetUserValue later returns.
                    _wizard._p_Przychody_Czy_Kwota = new(FieldType.Currency, value);
                    _wizard._p_Przychody_Czy_Kwota_user = value;
                    break;
                case "Czy:UlgaPowrot":
                    _wizard._p_Przychody_Czy_UlgaPowrot = Boolean.Parse(value);
                    break;
                case "Czy:UlgaRodziny":
                    _wizard._p_Przychody_Czy_UlgaRodziny = Boolean.Parse(value);
                    break;
                case "Czy:UlgaSenior":
                    _wizard._p_Przychody_Czy_UlgaSenior = Boolean.Parse(value);
                    break;
                case "PrzychodyRazem:Recznie":
                    _wizard._p_Przychody_PrzychodyRazem_Recznie = Boolean.Parse(value);
                    break;
                case "PrzychodyRazem:PrzychodZwolnionyRecznie":
                    _wizard._p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie = new(FieldType.Currency, value);
                    _wizard._p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie_user = value;
                    break;
                default: throw new FieldNotFoundException(name, this);
            }
            // The cache is cleared after the write and before anything is read back, so the values
            // reported below, including computed ones, are read after the change.
            _wizard._wizards.ClearCache();
            // Every answer of both questions is reported, not just the edited one, because one
            // checkbox can change the visibility of others; for example, ticking Czy:UlgaSenior
            // can make the PrzychodyRazem question appear.
            var result = new List<AnswerUpdate>(14);
            result.Add(new AnswerUpdate("Czy"));
            result.Add(new AnswerUpdate("Czy:Kwota", _wizard._p_Przychody_Czy_Kwota.ToString(FieldType.Currency), _wizard.P_Czy_Kwota_Visible, _wizard._p_Przychody_Czy_Kwota_Wrapper?.Validate()));
            result.Add(new AnswerUpdate("Czy:zPIT28B", _wizard._p_Przychody_Czy_zPIT28B.ToString(FieldType.Currency), _wizard.P_Czy_zPIT28B_Visible, _wizard._p_Przychody_Czy_zPIT28B_Wrapper?.Validate()));
            result.Add(new AnswerUpdate("Czy:UlgaPowrot", _wizard._p_Przychody_Czy_UlgaPowrot.ToString(), _wizard._p_Przychody_Czy_UlgaPowrot_Wrapper?.Validate()));
            result.Add(new AnswerUpdate("Czy:UlgaRodziny", _wizard._p_Przychody_Czy_UlgaRodziny.ToString(), _wizard._p_Przychody_Czy_UlgaRodziny_Wrapper?.Validate()));
            result.Add(new AnswerUpdate("Czy:UlgaSenior", _wizard._p_Przychody_Czy_UlgaSenior.ToString(), _wizard._p_Przychody_Czy_UlgaSenior_Wrapper?.Validate()));
            result.Add(new AnswerUpdate("PrzychodyRazem", _wizard.P_PrzychodyRazem_Visible));
            result.Add(new AnswerUpdate("PrzychodyRazem:Recznie", _wizard._p_Przychody_PrzychodyRazem_Recznie.ToString(), _wizard._p_Przychody_PrzychodyRazem_Recznie_Wrapper?.Validate()));
            result.Add(new AnswerUpdate("PrzychodyRazem:PrzychodZwolnionyRecznie", _wizard._p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie.ToString(FieldType.Currency), _wizard.P_PrzychodyRazem_PrzychodZwolnionyRecznie_Visible, _wizard._p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie_Wrapper?.Validate()));
            result.Add(new AnswerUpdate("PrzychodyRazem:PrzychodZwolniony", _wizard._p_Przychody_PrzychodyRazem_PrzychodZwolniony.ToString(FieldType.Currency), _wizard.P_PrzychodyRazem_PrzychodZwolniony_Visible, _wizard._p_Przychody_PrzychodyRazem_PrzychodZwolniony_Wrapper?.Validate()));
            result.Add(new AnswerUpdate("PrzychodyRazem:PrzychodOpodatkowany", _wizard._p_Przychody_PrzychodyRazem_PrzychodOpodatkowany.ToString(FieldType.Currency), _wizard._p_Przychody_PrzychodyRazem_PrzychodOpodatkowany_Wrapper?.Validate()));
            return result;
        }

        /// <summary>
        /// Only the two decimal inputs keep raw user text; asking for any other key, including a
        /// checkbox, throws.
        /// </summary>
        public override string GetUserValue(string name)
        {
            return name switch
            {
                "Czy:Kwota" => _wizard._p_Przychody_Czy_Kwota_user,
                "PrzychodyRazem:PrzychodZwolnionyRecznie" => _wizard._p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie_user,
                _ => throw new FieldNotFoundException(name, this),
            };
        }

        /// <summary>
        /// No answer on this page opens a nested sub-wizard, so every field name is rejected.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }

        public override string Name { get { return "Przychody"; } }
        private bool _enabled;
        public override bool Enabled { get { return _enabled; } set { _enabled = value; } }
        /// <summary>
        /// True while the shared wizard reports this form instance as its current page; the
        /// comparison is by reference.
        /// </summary>
        public override bool Clicked { get { return this == _wizard._wizards.GetCurrentClassModel(); } }

        /// <summary>
        /// Returns null when the page is accepted and navigation has happened. Otherwise it returns
        /// a dictionary of validation results keyed by answer name, and the page stays put.
        /// Czy:zPIT28B, PrzychodyRazem:Recznie and PrzychodyRazem:PrzychodZwolniony are never
        /// validated here. Answers in PrzychodyRazem are checked only while shown, so a hidden
        /// manual amount cannot block progress.
        /// </summary>
        public override Dictionary<string, string>? Next(Customization customization)
        {
            var result = new Dictionary<string, string>();
            AddValidateResult(result, "Czy:Kwota", _wizard._p_Przychody_Czy_Kwota_Wrapper?.Validate());
            AddValidateResult(result, "Czy:UlgaPowrot", _wizard._p_Przychody_Czy_UlgaPowrot_Wrapper?.Validate());
            AddValidateResult(result, "Czy:UlgaRodziny", _wizard._p_Przychody_Czy_UlgaRodziny_Wrapper?.Validate());
            AddValidateResult(result, "Czy:UlgaSenior", _wizard._p_Przychody_Czy_UlgaSenior_Wrapper?.Validate());
            // The manual amount needs both the question and its own answer shown; with UlgaRodziny
            // ticked but Recznie unticked, it is skipped.
            if(_wizard.P_PrzychodyRazem_Visible && _wizard.P_PrzychodyRazem_PrzychodZwolnionyRecznie_Visible)
            {
                AddValidateResult(result, "PrzychodyRazem:PrzychodZwolnionyRecznie", _wizard._p_Przychody_PrzychodyRazem_PrzychodZwolnionyRecznie_Wrapper?.Validate());
            }
            if(_wizard.P_PrzychodyRazem_Visible)
            {
                AddValidateResult(result, "PrzychodyRazem:PrzychodOpodatkowany", _wizard._p_Przychody_PrzychodyRazem_PrzychodOpodatkowany_Wrapper?.Validate());
            }
            if (result.Count > 0)
            {
                return result;
            }
            _wizard._wizards.Next(customization);
            return null;
        }
        public override void Back()
        {
            _wizard._wizards.Back();
        }
        /// <summary>
        /// Reports edit as unavailable, yet EnableEdit below still forwards to the shared wizard if
        /// called.
        /// </summary>
        public override bool EnableEditAvailable { get { return false; } }
        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
