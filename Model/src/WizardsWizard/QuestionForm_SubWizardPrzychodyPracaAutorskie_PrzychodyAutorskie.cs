/*
 * Builds, updates and validates the 'PrzychodyAutorskie' question page. The page has a 'Czy' group
 * of five checkboxes plus one currency amount, and a 'PrzychodyRazem' group of five currency
 * amounts, two of which SetValue cannot set. The form stores nothing itself: every value, its raw
 * typed text, its visibility flag and its validation wrapper live on the owning
 * Wizard_SubWizardPrzychodyPracaAutorskie, and navigation goes through that wizard's shared
 * _wizards object. GetQuestionForm renders the current state, SetValue parses one posted answer,
 * writes it back and returns a snapshot of every answer, and Next validates the visible answers
 * before advancing. The 'Group:Answer' keys must match across GetQuestionForm, SetValue,
 * GetUserValue and Next.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Forms;
using Common.Custom;
using Common.Wizards;
using Model.WizardsWizard;

/// <summary>
/// Wizards.WizardsSubWizard.QuestionForm_SubWizardPrzychodyPracaAutorskie_PrzychodyAutorskie
/// </summary>
namespace Model.WizardsWizard
{
    /// <summary>
    /// Klasa obsługująca formularz pytań 'PrzychodyAutorskie'
    /// </summary>
    public class QuestionForm_SubWizardPrzychodyPracaAutorskie_PrzychodyAutorskie : AQuestionForm
    {
        /// <summary>
        /// Owning sub-wizard whose backing fields, raw _user strings, P_..._Visible properties and
        /// wrappers are read and written by every member here, so this form keeps no answer state
        /// of its own.
        /// </summary>
        private Wizard_SubWizardPrzychodyPracaAutorskie _wizard;
        /// <summary>
        /// Starts false and changes only through the Enabled setter; nothing inside the form sets
        /// it.
        /// </summary>
        private bool _enabled = false;


        /// <summary>
        /// Ctor klasy QuestionForm_SubWizardPrzychodyPracaAutorskie_PrzychodyAutorskie
        /// </summary>
        public QuestionForm_SubWizardPrzychodyPracaAutorskie_PrzychodyAutorskie(Wizard_SubWizardPrzychodyPracaAutorskie wizard)
        {
            _wizard = wizard;
        }

        /// <summary>
        ///  Element nadrzędny
        /// </summary>
        public override  AWizard Parent { get { return _wizard; } }

        /// <summary>
        ///  Definicja WizardField
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // The two groups, 'Czy' then 'PrzychodyRazem', are added in the order the page
            // receives them.
            List<QuestionDefinition> fields = new List<QuestionDefinition>(2);
            var group = new QuestionDefinition("Czy", _wizard.P_Czy_DisplayText, "", 6);
            // Checkbox values go out as bool.ToString(), i.e. 'True' or 'False', which bool.Parse
            // in SetValue reads back regardless of case. If a wrapper is null, the ?. yields null
            // and string concatenation treats it as empty, so the label simply lacks its form
            // reference and the help is null.
            group.AddAnswer(new AnswerDefinition("Czy:Autorskie", _wizard._p_PrzychodyAutorskie_Czy_Autorskie.ToString(), 
                "zaznacz, jeżeli melsarel otrzymywał przychody z umowy o pracę, do których stosuje się 50% koszty uzyskania przychodów" + _wizard._p_PrzychodyAutorskie_Czy_Autorskie_Wrapper?.WizardFormReference, 
                AnswerType.Checkbox, _wizard._p_PrzychodyAutorskie_Czy_Autorskie_Wrapper?.GetHelp(), false, true));
            // Amounts go out through ToString(FieldType.Currency) so the text shown matches the
            // format that NullableDecimal parses back in SetValue.
            group.AddAnswer(new AnswerDefinition("Czy:zPIT11", _wizard._p_PrzychodyAutorskie_Czy_zPIT11.ToString(FieldType.Currency), 
                _wizard.P_Czy_zPIT11_DisplayText + _wizard._p_PrzychodyAutorskie_Czy_zPIT11_Wrapper?.WizardFormReference + ":", 
                AnswerType.Decimal, _wizard._p_PrzychodyAutorskie_Czy_zPIT11_Wrapper?.GetHelp(), _wizard.P_Czy_zPIT11_Visible, false, true));
            // Each relief checkbox takes its visibility from the wizard's P_..._Visible property
            // at the moment the page is built; SetValue reads those flags again after every change
            // and sends them back.
            group.AddAnswer(new AnswerDefinition("Czy:UlgaMlodzi", _wizard._p_PrzychodyAutorskie_Czy_UlgaMlodzi.ToString(),
                _wizard.P_Czy_UlgaMlodzi_DisplayText,
                AnswerType.Checkbox, _wizard._p_PrzychodyAutorskie_Czy_UlgaMlodzi_Wrapper?.GetHelp(), _wizard.P_Czy_UlgaMlodzi_Visible, false, true));
            group.AddAnswer(new AnswerDefinition("Czy:UlgaPowrot", _wizard._p_PrzychodyAutorskie_Czy_UlgaPowrot.ToString(),
                _wizard.P_Czy_UlgaPowrot_DisplayText,
                AnswerType.Checkbox, _wizard._p_PrzychodyAutorskie_Czy_UlgaPowrot_Wrapper?.GetHelp(), _wizard.P_Czy_UlgaPowrot_Visible, false, true));
            group.AddAnswer(new AnswerDefinition("Czy:UlgaRodziny", _wizard._p_PrzychodyAutorskie_Czy_UlgaRodziny.ToString(),
                _wizard.P_Czy_UlgaRodziny_DisplayText,
                AnswerType.Checkbox, _wizard._p_PrzychodyAutorskie_Czy_UlgaRodziny_Wrapper?.GetHelp(), _wizard.P_Czy_UlgaRodziny_Visible, false, true));
            group.AddAnswer(new AnswerDefinition("Czy:UlgaSenior", _wizard._p_PrzychodyAutorskie_Czy_UlgaSenior.ToString(),
                _wizard.P_Czy_UlgaSenior_DisplayText,
                AnswerType.Checkbox, _wizard._p_PrzychodyAutorskie_Czy_UlgaSenior_Wrapper?.GetHelp(), _wizard.P_Czy_UlgaSenior_Visible, false, true));
            fields.Add(group);
            // Unlike 'Czy', this group has its own visibility flag; when it is false, Next skips
            // every answer in the group.
            group = new QuestionDefinition("PrzychodyRazem", _wizard.P_PrzychodyRazem_DisplayText, "", _wizard.P_PrzychodyRazem_Visible, 5);
            group.AddAnswer(new AnswerDefinition("PrzychodyRazem:zPIT11_26", _wizard._p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_26.ToString(FieldType.Currency), 
                _wizard.P_PrzychodyRazem_zPIT11_26_DisplayText + _wizard._p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_26_Wrapper?.WizardFormReference + ":", 
                AnswerType.Decimal, _wizard._p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_26_Wrapper?.GetHelp(), _wizard.P_PrzychodyRazem_zPIT11_26_Visible, false, true));
            group.AddAnswer(new AnswerDefinition("PrzychodyRazem:zPIT11_E", _wizard._p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_E.ToString(FieldType.Currency), 
                _wizard.P_PrzychodyRazem_zPIT11_E_DisplayText + _wizard._p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_E_Wrapper?.WizardFormReference + ":", 
                AnswerType.Decimal, _wizard._p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_E_Wrapper?.GetHelp(), _wizard.P_PrzychodyRazem_zPIT11_E_Visible, false, true));
            group.AddAnswer(new AnswerDefinition("PrzychodyRazem:zPIT11_Ez", _wizard._p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_Ez.ToString(FieldType.Currency),
                _wizard.P_PrzychodyRazem_zPIT11_Ez_DisplayText + _wizard._p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_Ez_Wrapper?.WizardFormReference + ":",
                AnswerType.Decimal, _wizard._p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_Ez_Wrapper?.GetHelp(), _wizard.P_PrzychodyRazem_zPIT11_Ez_Visible, false, true));
            // PrzychodZwolniony and PrzychodOpodatkowany are shown but have no case in SetValue,
            // so posting to either throws FieldNotFoundException; this form only reads their
            // values.
            group.AddAnswer(new AnswerDefinition("PrzychodyRazem:PrzychodZwolniony", _wizard._p_PrzychodyAutorskie_PrzychodyRazem_PrzychodZwolniony.ToString(FieldType.Currency),
                _wizard.P_PrzychodyRazem_PrzychodZwolniony_DisplayText,
                AnswerType.Decimal, _wizard._p_PrzychodyAutorskie_PrzychodyRazem_PrzychodZwolniony_Wrapper?.GetHelp(), _wizard.P_PrzychodyRazem_PrzychodZwolniony_Visible, false, false));
            group.AddAnswer(new AnswerDefinition("PrzychodyRazem:PrzychodOpodatkowany", _wizard._p_PrzychodyAutorskie_PrzychodyRazem_PrzychodOpodatkowany.ToString(FieldType.Currency),
                _wizard.P_PrzychodyRazem_PrzychodOpodatkowany_DisplayText,
                AnswerType.Decimal, _wizard._p_PrzychodyAutorskie_PrzychodyRazem_PrzychodOpodatkowany_Wrapper?.GetHelp(), false, false));
            fields.Add(group);
            return fields;
        }

        /// <summary>
        ///  Ustawienie wartości i ewentualnej informacji o błędzie dla danej pozycji formularza
        /// </summary>
        /// <param name="name">Nazwa parametru</param>
        /// <param name="value">Wartość parametru</param>
        /// <returns>Lista pozycji wymagających aktualizacji.</returns>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // The value is normalised once for all cases: ' true ' becomes 'TRUE', which
            // bool.Parse accepts. A null value throws NullReferenceException here, before any
            // field changes. The uppercased, trimmed text is also what the _user fields store, not
            // the text exactly as typed.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            // Names without a case fall to default and throw before ClearCache runs, so an unknown
            // name leaves the wizard untouched and returns no updates.
            switch (name)
            {
                case "Czy:Autorskie":
                    // bool.Parse throws FormatException on anything but true or false; the
                    // assignment then never happens, so the field keeps its old value.
                    _wizard._p_PrzychodyAutorskie_Czy_Autorskie = bool.Parse(value);
                    break;
                case "Czy:zPIT11":
                    // Both the parsed amount and the normalised text are kept: the NullableDecimal
                    // is what GetQuestionForm and the returned updates format with
                    // FieldType.Currency, and the _user string is what GetUserValue returns for
                    // this key.
                    _wizard._p_PrzychodyAutorskie_Czy_zPIT11 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PrzychodyAutorskie_Czy_zPIT11_user = value;
                    break;
                case "Czy:UlgaMlodzi":
                    _wizard._p_PrzychodyAutorskie_Czy_UlgaMlodzi = bool.Parse(value);
                    break;
                case "Czy:UlgaPowrot":
                    _wizard._p_PrzychodyAutorskie_Czy_UlgaPowrot = bool.Parse(value);
                    break;
                case "Czy:UlgaRodziny":
                    _wizard._p_PrzychodyAutorskie_Czy_UlgaRodziny = bool.Parse(value);
                    break;
                case "Czy:UlgaSenior":
                    _wizard._p_PrzychodyAutorskie_Czy_UlgaSenior = bool.Parse(value);
                    break;
                case "PrzychodyRazem:zPIT11_26":
                    _wizard._p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_26 = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_26_user = value;
                    break;
                case "PrzychodyRazem:zPIT11_E":
                    _wizard._p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_E = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_E_user = value;
                    break;
                case "PrzychodyRazem:zPIT11_Ez":
                    _wizard._p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_Ez = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_Ez_user = value;
                    break;
                default:
                    throw new FieldNotFoundException(name, this);
            }
            // Runs only after a successful write and before the visibility properties and Validate
            // calls below are read, so the snapshot is built after the cache is cleared.
            _wizard._wizards.ClearCache();
            // Every answer of both groups is returned, not only the one that changed, so the page
            // can refresh any answer whose visibility or validation result moved. For example,
            // posting 'Czy:UlgaSenior' = 'true' still yields 13 entries: both group headers and
            // all 11 answers.
            List<AnswerUpdate> result = new List<AnswerUpdate>(15);
            result.Add(new AnswerUpdate("Czy"));
            result.Add(new AnswerUpdate("Czy:Autorskie", _wizard._p_PrzychodyAutorskie_Czy_Autorskie.ToString(), _wizard._p_PrzychodyAutorskie_Czy_Autorskie_Wrapper?.Validate()));
            result.Add(new AnswerUpdate("Czy:zPIT11", _wizard._p_PrzychodyAutorskie_Czy_zPIT11.ToString(FieldType.Currency), _wizard.P_Czy_zPIT11_Visible, _wizard._p_PrzychodyAutorskie_Czy_zPIT11_Wrapper?.Validate()));
            result.Add(new AnswerUpdate("Czy:UlgaMlodzi", _wizard._p_PrzychodyAutorskie_Czy_UlgaMlodzi.ToString(), _wizard.P_Czy_UlgaMlodzi_Visible, _wizard._p_PrzychodyAutorskie_Czy_UlgaMlodzi_Wrapper?.Validate()));
            result.Add(new AnswerUpdate("Czy:UlgaPowrot", _wizard._p_PrzychodyAutorskie_Czy_UlgaPowrot.ToString(), _wizard.P_Czy_UlgaPowrot_Visible, _wizard._p_PrzychodyAutorskie_Czy_UlgaPowrot_Wrapper?.Validate()));
            result.Add(new AnswerUpdate("Czy:UlgaRodziny", _wizard._p_PrzychodyAutorskie_Czy_UlgaRodziny.ToString(), _wizard.P_Czy_UlgaRodziny_Visible, _wizard._p_PrzychodyAutorskie_Czy_UlgaRodziny_Wrapper?.Validate()));
            result.Add(new AnswerUpdate("Czy:UlgaSenior", _wizard._p_PrzychodyAutorskie_Czy_UlgaSenior.ToString(), _wizard.P_Czy_UlgaSenior_Visible, _wizard._p_PrzychodyAutorskie_Czy_UlgaSenior_Wrapper?.Validate()));
            result.Add(new AnswerUpdate("PrzychodyRazem", _wizard.P_PrzychodyRazem_Visible));
            result.Add(new AnswerUpdate("PrzychodyRazem:zPIT11_26", _wizard._p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_26.ToString(FieldType.Currency), _wizard.P_PrzychodyRazem_zPIT11_26_Visible, _wizard._p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_26_Wrapper?.Validate()));
            result.Add(new AnswerUpdate("PrzychodyRazem:zPIT11_E", _wizard._p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_E.ToString(FieldType.Currency), _wizard.P_PrzychodyRazem_zPIT11_E_Visible, _wizard._p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_E_Wrapper?.Validate()));
            result.Add(new AnswerUpdate("PrzychodyRazem:zPIT11_Ez", _wizard._p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_Ez.ToString(FieldType.Currency), _wizard.P_PrzychodyRazem_zPIT11_Ez_Visible, _wizard._p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_Ez_Wrapper?.Validate()));
            result.Add(new AnswerUpdate("PrzychodyRazem:PrzychodZwolniony", _wizard._p_PrzychodyAutorskie_PrzychodyRazem_PrzychodZwolniony.ToString(FieldType.Currency), _wizard.P_PrzychodyRazem_PrzychodZwolniony_Visible, _wizard._p_PrzychodyAutorskie_PrzychodyRazem_PrzychodZwolniony_Wrapper?.Validate()));
            result.Add(new AnswerUpdate("PrzychodyRazem:PrzychodOpodatkowany", _wizard._p_PrzychodyAutorskie_PrzychodyRazem_PrzychodOpodatkowany.ToString(FieldType.Currency), _wizard._p_PrzychodyAutorskie_PrzychodyRazem_PrzychodOpodatkowany_Wrapper?.Validate()));
            return result;
        }

        /// <summary>
        ///  Pobranie wartości wpisanej przez użytkownika
        /// </summary>
        /// <param name="name">Nazwa parametru</param>
        /// <returns>Wartość parametru</returns>
        public override string GetUserValue(string name)
        {
            // Only the four currency inputs keep raw text. The checkboxes, the two amounts
            // SetValue cannot set, and any unknown name all throw FieldNotFoundException.
            switch (name)
            {
                case "Czy:zPIT11":
                    return _wizard._p_PrzychodyAutorskie_Czy_zPIT11_user;
                case "PrzychodyRazem:zPIT11_26":
                    return _wizard._p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_26_user;
                case "PrzychodyRazem:zPIT11_E":
                    return _wizard._p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_E_user;
                case "PrzychodyRazem:zPIT11_Ez":
                    return _wizard._p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_Ez_user;
                default:
                    throw new FieldNotFoundException(name, this);
            }
        }

        /// <summary>
        ///  Wybranie pozycji SubWizard
        /// </summary>
        public override void SubWizardClick(string field)
        {
            // The page has no sub-wizard entries, so every field name is rejected.
            throw new FieldNotFoundException(field, this);
        }

        /// <summary>
        ///  Nazwa formularza pytań
        /// </summary>
        public override string Name
        { get { return "PrzychodyAutorskie"; } }

        /// <summary>
        ///  Czy formularz jest widoczny dla użytkownika
        /// </summary>
        public override bool Enabled { get { return _enabled; } set { _enabled = value; } }

        /// <summary>
        ///  Czy jest to bieżący formularz
        /// </summary>
        public override bool Clicked { get { return _wizard._wizards.GetCurrentClassModel() == this; } }

        /// <summary>
        ///  Przejście do formularza następnego
        /// </summary>
        public override Dictionary<string, string> Next(Customization customization)
        {
            // Errors are gathered per answer name instead of stopping at the first one, so the
            // page can flag all invalid answers at once.
            Dictionary<string, string> errors = new Dictionary<string, string>();
            // Hidden answers are skipped, so a stale value in a hidden field never blocks
            // navigation; Czy:Autorskie is not validated here at all.
            if (_wizard.P_Czy_zPIT11_Visible)
                AddValidateResult(errors, "Czy:zPIT11", _wizard._p_PrzychodyAutorskie_Czy_zPIT11_Wrapper?.Validate());
            if (_wizard.P_Czy_UlgaMlodzi_Visible)
                AddValidateResult(errors, "Czy:UlgaMlodzi", _wizard._p_PrzychodyAutorskie_Czy_UlgaMlodzi_Wrapper?.Validate());
            if (_wizard.P_Czy_UlgaPowrot_Visible)
                AddValidateResult(errors, "Czy:UlgaPowrot", _wizard._p_PrzychodyAutorskie_Czy_UlgaPowrot_Wrapper?.Validate());
            if (_wizard.P_Czy_UlgaRodziny_Visible)
                AddValidateResult(errors, "Czy:UlgaRodziny", _wizard._p_PrzychodyAutorskie_Czy_UlgaRodziny_Wrapper?.Validate());
            if (_wizard.P_Czy_UlgaSenior_Visible)
                AddValidateResult(errors, "Czy:UlgaSenior", _wizard._p_PrzychodyAutorskie_Czy_UlgaSenior_Wrapper?.Validate());
            // The group's visibility gates all of its answers; inside it, each input is also
            // checked against its own visibility flag.
            if (_wizard.P_PrzychodyRazem_Visible)
            {
                if (_wizard.P_PrzychodyRazem_zPIT11_26_Visible)
                    AddValidateResult(errors, "PrzychodyRazem:zPIT11_26", _wizard._p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_26_Wrapper?.Validate());
                if (_wizard.P_PrzychodyRazem_zPIT11_E_Visible)
                    AddValidateResult(errors, "PrzychodyRazem:zPIT11_E", _wizard._p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_E_Wrapper?.Validate());
                if (_wizard.P_PrzychodyRazem_zPIT11_Ez_Visible)
                    AddValidateResult(errors, "PrzychodyRazem:zPIT11_Ez", _wizard._p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_Ez_Wrapper?.Validate());
                // PrzychodOpodatkowany is validated whenever the group is visible, with no
                // visibility check of its own.
                AddValidateResult(errors, "PrzychodyRazem:PrzychodOpodatkowany", _wizard._p_PrzychodyAutorskie_PrzychodyRazem_PrzychodOpodatkowany_Wrapper?.Validate());
            }
            // A non-empty dictionary keeps the user on this page; callers tell success apart by
            // the null returned after advancing.
            if (errors.Count > 0)
            {
                return errors;
            }
            // Advancing is handed to the shared wizard only after every check above has passed.
            _wizard._wizards.Next(customization);
            return null;
        }

        /// <summary>
        ///  Przejście do poprzedniego formularza
        /// </summary>
        public override void Back()
        {
            // Back performs no validation, so invalid entries do not stop the user from going
            // back.
            _wizard._wizards.Back();
        }

        /// <summary>
        ///  Czy metoda EnableEdit jest dostępna
        /// </summary>
        public override bool EnableEditAvailable { get { return false; } }

        /// <summary>
        ///  Włączenie trybu edycji
        /// </summary>
        public override void EnableEdit()
        {
            // Forwards to the shared wizard regardless of EnableEditAvailable, which is false for
            // this form.
            _wizard._wizards.EnableEdit();
        }
    }
}
