/*
 * Models the wizard step for other income. A sub-wizard holds wrappers for three editable amounts,
 * two read-only amounts and two hidden fields, and a single question form displays them. The form
 * reads and writes amounts only through the sub-wizard's properties, which forward to the
 * wrappers; it touches the wrappers directly only for help text, form references and validation.
 * Each edit runs SetValue, then a wrapper update, then a shared cache clear, then a refresh of
 * every answer. Commit, Rollback and ClearData each detach the current sub-wizard model, rebuild
 * the PIT list and clear the shared cache, in that order.
 */
using Model.Wizard;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

using Common;
using Common.Forms;
using Common.Wizards;
using Common.Custom;

namespace Model.WizardsWizard
{
    /// <summary>
    /// Sub-wizard that owns this section's wrappers and exposes them to its question form as typed
    /// properties. Any wrapper may be null: reading an amount property then yields
    /// NullableDecimal.Empty, and writing one is silently dropped.
    /// </summary>
    public class Wizard_SubWizardPrzychodyInne : AWizard, IWizardSubWizard
    {
        /// <summary>
        /// Parent wizard shared with the question form. It handles navigation, the current-model
        /// checks, PIT list regeneration and cache clearing.
        /// </summary>
        internal readonly IInternalWizard _wizards;
        
        /// <summary>
        /// The first three wrappers are editable, and only they are reverted by Rollback and
        /// emptied by ClearData. The zPITZG and Suma wrappers are read-only.
        /// </summary>
        internal NullableDecimalWrapper? _p_PrzychodyInne_Przychod_zPIT11_inne_Wrapper; // Podaj przychody zPIT11 inne.
        internal NullableDecimalWrapper? _p_PrzychodyInne_Przychod_zPIT11_czescF_Wrapper; // Podaj przychody zPIT11 część F.
        internal NullableDecimalWrapper? _p_PrzychodyInne_Przychod_zPIT40A11A_Wrapper; // Podaj przychody zPIT 40 A, poz. 11 A.
        internal NullableDecimalWrapperRead? _p_PrzychodyInne_Przychod_zPITZG_Wrapper; // Przychód zPITZG.
        internal NullableDecimalWrapperRead? _p_PrzychodyInne_Przychod_Suma_Wrapper; // Przychody inne - suma.
        /// <summary>
        /// Hidden section kind. It only feeds the question title through KtoCo and is never shown
        /// as an answer.
        /// </summary>
        internal EnumWrapperRead<Rodzaj>? _p_PrzychodyInne_Ukryty_Rodzaj_Wrapper; // Ukryty pole - rodzaj sekcji.
        /// <summary>
        /// Hidden PIT-type text. Its only use is the comparison with "36" that decides whether the
        /// zPITZG answer is visible.
        /// </summary>
        internal StringWrapperRead? _p_PrzychodyInne_Ukryty_Pit_Wrapper; // Ukryty pole - rodzaj PIT.

        /// <summary>
        /// Stores the wrappers exactly as passed, with no null checks. It then creates the one
        /// question form bound to this instance; questionForms is what Enabled, Clicked and
        /// GetAcSubElements read.
        /// </summary>
        public Wizard_SubWizardPrzychodyInne(NullableDecimalWrapper? _p_PrzychodyInne_Przychod_zPIT11_inne, NullableDecimalWrapper? _p_PrzychodyInne_Przychod_zPIT11_czescF, NullableDecimalWrapper? _p_PrzychodyInne_Przychod_zPIT40A11A, NullableDecimalWrapperRead? _p_PrzychodyInne_Przychod_zPITZG, NullableDecimalWrapperRead? _p_PrzychodyInne_Przychod_Suma, EnumWrapperRead<Rodzaj>? _p_PrzychodyInne_Ukryty_Rodzaj, StringWrapperRead? _p_PrzychodyInne_Ukryty_Pit, IInternalWizard wizards)
        {
            this._wizards = wizards;

            
            this._p_PrzychodyInne_Przychod_zPIT11_inne_Wrapper = _p_PrzychodyInne_Przychod_zPIT11_inne;
            this._p_PrzychodyInne_Przychod_zPIT11_czescF_Wrapper = _p_PrzychodyInne_Przychod_zPIT11_czescF;
            this._p_PrzychodyInne_Przychod_zPIT40A11A_Wrapper = _p_PrzychodyInne_Przychod_zPIT40A11A;
            this._p_PrzychodyInne_Przychod_zPITZG_Wrapper = _p_PrzychodyInne_Przychod_zPITZG;
            this._p_PrzychodyInne_Przychod_Suma_Wrapper = _p_PrzychodyInne_Przychod_Suma;
            this._p_PrzychodyInne_Ukryty_Rodzaj_Wrapper = _p_PrzychodyInne_Ukryty_Rodzaj;
            this._p_PrzychodyInne_Ukryty_Pit_Wrapper = _p_PrzychodyInne_Ukryty_Pit;
            questionForms = new AQuestionForm[]
            {
                new QuestionForm_SubWizardPrzychodyInne_PrzychodyInne(this), // Przychody z innych źródeł.
            };
        }

        public SubWizardType GetSubWizardType()
        {
            return SubWizardType.WizardSubWizard;
        }

        public override void Commit(Customization customization)
        {
            // Commit keeps the values in the wrappers and only rebuilds dependent state.
            // ClearCache runs after GeneratePitList, so nothing cached while the list was rebuilt
            // survives.
            _wizards.SetCurrentSubWizardModel(null);

            _wizards.GeneratePitList();

            _wizards.ClearCache();
        }

        public override void Rollback()
        {
            // Same sequence as Commit, except that the editable wrappers are reverted in between.
            _wizards.SetCurrentSubWizardModel(null);

            // Reverting happens before GeneratePitList, so the rebuilt list reflects the reverted
            // amounts rather than the edited ones.
            _p_PrzychodyInne_Przychod_zPIT11_inne_Wrapper?.Rollback();
            _p_PrzychodyInne_Przychod_zPIT11_czescF_Wrapper?.Rollback();
            _p_PrzychodyInne_Przychod_zPIT40A11A_Wrapper?.Rollback();

            _wizards.GeneratePitList();

            _wizards.ClearCache();
        }

        public override void ClearData()
        {
            // Like Rollback, but the editable wrappers are emptied instead of reverted, again
            // before the PIT list is rebuilt.
            _wizards.SetCurrentSubWizardModel(null);

            _p_PrzychodyInne_Przychod_zPIT11_inne_Wrapper?.ClearData();
            _p_PrzychodyInne_Przychod_zPIT11_czescF_Wrapper?.ClearData();
            _p_PrzychodyInne_Przychod_zPIT40A11A_Wrapper?.ClearData();

            _wizards.GeneratePitList();

            _wizards.ClearCache();
        }

        /// <summary>
        /// Question title. The hidden Rodzaj value is rendered through KtoCo inside the
        /// parentheses.
        /// </summary>
        internal string P_Przychod_DisplayText
        {
            get
            {
                 return $"Przychody z innych źródeł ({_p_PrzychodyInne_Ukryty_Rodzaj.KtoCo()})";
            }
        }

        /// <summary>
        /// Raw text the user typed, kept apart from the parsed amount so that GetUserValue can
        /// return it unchanged.
        /// </summary>
        internal string? _p_PrzychodyInne_Przychod_zPIT11_inne_user
        {
            get
            {
                 return _p_PrzychodyInne_Przychod_zPIT11_inne_Wrapper?.GetValueUser();
            }
            set
            {
                _p_PrzychodyInne_Przychod_zPIT11_inne_Wrapper?.SetValueUser(value);
            }
        }

        /// <summary>
        /// Parsed amount. A missing wrapper reads as NullableDecimal.Empty, and assignment is then
        /// ignored.
        /// </summary>
        internal NullableDecimal _p_PrzychodyInne_Przychod_zPIT11_inne
        {
            get
            {
                return _p_PrzychodyInne_Przychod_zPIT11_inne_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_PrzychodyInne_Przychod_zPIT11_inne_Wrapper?.SetValue(value);
            }
        }

        /// <summary>
        /// Same pair of user text and parsed value as above, for the part F amount.
        /// </summary>
        internal string? _p_PrzychodyInne_Przychod_zPIT11_czescF_user
        {
            get
            {
                 return _p_PrzychodyInne_Przychod_zPIT11_czescF_Wrapper?.GetValueUser();
            }
            set
            {
                _p_PrzychodyInne_Przychod_zPIT11_czescF_Wrapper?.SetValueUser(value);
            }
        }

        internal NullableDecimal _p_PrzychodyInne_Przychod_zPIT11_czescF
        {
            get
            {
                return _p_PrzychodyInne_Przychod_zPIT11_czescF_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_PrzychodyInne_Przychod_zPIT11_czescF_Wrapper?.SetValue(value);
            }
        }

        /// <summary>
        /// Same pair of user text and parsed value, for the PIT-40A amount.
        /// </summary>
        internal string? _p_PrzychodyInne_Przychod_zPIT40A11A_user
        {
            get
            {
                 return _p_PrzychodyInne_Przychod_zPIT40A11A_Wrapper?.GetValueUser();
            }
            set
            {
                _p_PrzychodyInne_Przychod_zPIT40A11A_Wrapper?.SetValueUser(value);
            }
        }

        internal NullableDecimal _p_PrzychodyInne_Przychod_zPIT40A11A
        {
            get
            {
                return _p_PrzychodyInne_Przychod_zPIT40A11A_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_PrzychodyInne_Przychod_zPIT40A11A_Wrapper?.SetValue(value);
            }
        }

        /// <summary>
        /// Read-only: there is no setter, so SetValue cannot change this value; it comes only from
        /// the wrapper.
        /// </summary>
        internal NullableDecimal _p_PrzychodyInne_Przychod_zPITZG
        {
            get
            {
                return _p_PrzychodyInne_Przychod_zPITZG_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
        }

        /// <summary>
        /// True only when a zPITZG wrapper exists and the hidden PIT text is exactly "36". For
        /// example, with a wrapper and "36" the answer is shown; with "37", or with no wrapper, it
        /// is hidden. The string comparison is ordinal and case-sensitive.
        /// </summary>
        internal bool P_Przychod_zPITZG_Visible // Przychód zPITZG.
        {
             get
             {
                 return _p_PrzychodyInne_Przychod_zPITZG_Wrapper != null && _p_PrzychodyInne_Ukryty_Pit == "36";
             }
        }

        /// <summary>
        /// Read-only total. SetValue re-reads it after every edit so the UI shows the current sum.
        /// </summary>
        internal NullableDecimal _p_PrzychodyInne_Przychod_Suma
        {
            get
            {
                return _p_PrzychodyInne_Przychod_Suma_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
        }

        internal Rodzaj _p_PrzychodyInne_Ukryty_Rodzaj // Ukryty pole - rodzaj sekcji.
        {
            get
            {
                 return _p_PrzychodyInne_Ukryty_Rodzaj_Wrapper.GetValue();
            }
        }

        internal string _p_PrzychodyInne_Ukryty_Pit // Ukryty pole - rodzaj PIT.
        {
            get
            {
                 return _p_PrzychodyInne_Ukryty_Pit_Wrapper.GetValue();
            }
        }

        /// <summary>
        /// Empty name. Only the question form supplies a non-empty Name.
        /// </summary>
        public override string Name
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// Enabled is derived from the question forms: it is true as soon as any form is enabled.
        /// The setter discards its value, so enabling is done on the forms themselves.
        /// </summary>
        public override bool Enabled
        {
            get
            {
                return questionForms.Any(qf => qf.Enabled);
            }
            set
            {
                // Tylko do odczytu.
            }
        }

        /// <summary>
        /// True when the parent wizard's current class model is one of this sub-wizard's forms.
        /// </summary>
        public override bool Clicked
        {
            get
            {
                return questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());
            }
        }

        /// <summary>
        /// Returns the questionForms array itself, so navigation works with the same form instances
        /// this sub-wizard holds.
        /// </summary>
        public override IReadOnlyList<Common.Navigation.IAcSubElement> GetAcSubElements()
        {
            return questionForms;
        }
    }

    /// <summary>
    /// The only screen of this sub-wizard. It turns the sub-wizard's properties into question and
    /// answer definitions and routes edits back through those same properties. Answer keys take the
    /// form "Przychod:&lt;field&gt;" and must match across GetQuestionForm, SetValue, GetUserValue
    /// and Next.
    /// </summary>
    public class QuestionForm_SubWizardPrzychodyInne_PrzychodyInne : AQuestionForm
    {
        private Wizard_SubWizardPrzychodyInne _wizard;

        /// <summary>
        /// Backing flag for Enabled. It starts false and is set from outside.
        /// </summary>
        private bool _enabled;

        public QuestionForm_SubWizardPrzychodyInne_PrzychodyInne(Wizard_SubWizardPrzychodyInne wizard)
        {
            _wizard = wizard;
        }

        public override AWizard Parent
        {
            get
            {
                return _wizard;
            }
        }

        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            var questions = new List<QuestionDefinition>(1);

            // One question with five answers: three editable inputs, then the zPITZG and Suma
            // values, which SetValue rejects. Only the zPITZG answer receives the computed
            // visibility flag; the others pass fixed flags.
            var q_Przychod = new QuestionDefinition("Przychod", _wizard.P_Przychod_DisplayText, "", QuestionType.Zero);
            // When the wrapper is null, WizardFormReference interpolates as an empty string, so
            // the label then ends directly at the colon.
            q_Przychod.AddAnswer(new AnswerDefinition("Przychod:zPIT11_inne", _wizard._p_PrzychodyInne_Przychod_zPIT11_inne.ToString(FieldType.Currency), $"Podaj kwotę innych przychodów{_wizard._p_PrzychodyInne_Przychod_zPIT11_inne_Wrapper?.WizardFormReference}:", AnswerType.Decimal, _wizard._p_PrzychodyInne_Przychod_zPIT11_inne_Wrapper?.GetHelp(), false, true));
            q_Przychod.AddAnswer(new AnswerDefinition("Przychod:zPIT11_czescF", _wizard._p_PrzychodyInne_Przychod_zPIT11_czescF.ToString(FieldType.Currency), $"Podaj kwotę z części F{_wizard._p_PrzychodyInne_Przychod_zPIT11_czescF_Wrapper?.WizardFormReference}:", AnswerType.Decimal, _wizard._p_PrzychodyInne_Przychod_zPIT11_czescF_Wrapper?.GetHelp(), false, true));
            q_Przychod.AddAnswer(new AnswerDefinition("Przychod:zPIT40A11A", _wizard._p_PrzychodyInne_Przychod_zPIT40A11A.ToString(FieldType.Currency), $"Podaj kwotę zasiłków pieniężnych z ubezpieczenia społecznego{_wizard._p_PrzychodyInne_Przychod_zPIT40A11A_Wrapper?.WizardFormReference}:", AnswerType.Decimal, _wizard._p_PrzychodyInne_Przychod_zPIT40A11A_Wrapper?.GetHelp(), false, true));
            q_Przychod.AddAnswer(new AnswerDefinition("Przychod:zPITZG", _wizard._p_PrzychodyInne_Przychod_zPITZG.ToString(FieldType.Currency), "Kwota przychodów z rent i emerytur, wykazana w załączniku PIT/ZG:", AnswerType.Decimal, _wizard._p_PrzychodyInne_Przychod_zPITZG_Wrapper?.GetHelp(), _wizard.P_Przychod_zPITZG_Visible, false, false));
            q_Przychod.AddAnswer(new AnswerDefinition("Przychod:Suma", _wizard._p_PrzychodyInne_Przychod_Suma.ToString(FieldType.Currency), "Całkowita kwota innych przychodów:", AnswerType.Decimal, _wizard._p_PrzychodyInne_Przychod_Suma_Wrapper?.GetHelp(), false, false));

            questions.Add(q_Przychod);

            return questions;
        }

        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // The input is upper-cased using Polish culture rules and trimmed before anything
            // else. Both the parsed amount and the stored user text therefore see the normalised
            // string; for example, " 12,50 " becomes "12,50".
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

            switch (name)
            {
                // Each case writes the parsed amount first and the normalised raw text second,
                // both through the sub-wizard's properties.
                case "Przychod:zPIT11_inne":
                    _wizard._p_PrzychodyInne_Przychod_zPIT11_inne = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PrzychodyInne_Przychod_zPIT11_inne_user = value;
                    break;
                case "Przychod:zPIT11_czescF":
                    _wizard._p_PrzychodyInne_Przychod_zPIT11_czescF = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PrzychodyInne_Przychod_zPIT11_czescF_user = value;
                    break;
                case "Przychod:zPIT40A11A":
                    _wizard._p_PrzychodyInne_Przychod_zPIT40A11A = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PrzychodyInne_Przychod_zPIT40A11A_user = value;
                    break;
                // Read-only keys end up here along with unknown ones; for example, "Przychod:Suma"
                // throws FieldNotFoundException.
                default:
                    throw new FieldNotFoundException(name, this);
            }

            // The cache is cleared before the updates are built, so the re-read Suma and zPITZG
            // values do not come from entries cached before this edit.
            _wizard._wizards.ClearCache();

            // Every answer is refreshed, not just the edited one. This way the total and the
            // zPITZG visibility reach the UI in the same response, together with each field's
            // validation result.
            var answerUpdates = new List<AnswerUpdate>(9) // Asynchroniczna aktualizacja spowoduje desynchronizację i skoki kursora
            {
                new AnswerUpdate("Przychod"),
                new AnswerUpdate("Przychod:zPIT11_inne", _wizard._p_PrzychodyInne_Przychod_zPIT11_inne.ToString(FieldType.Currency), _wizard._p_PrzychodyInne_Przychod_zPIT11_inne_Wrapper?.Validate()),
                new AnswerUpdate("Przychod:zPIT11_czescF", _wizard._p_PrzychodyInne_Przychod_zPIT11_czescF.ToString(FieldType.Currency), _wizard._p_PrzychodyInne_Przychod_zPIT11_czescF_Wrapper?.Validate()),
                new AnswerUpdate("Przychod:zPIT40A11A", _wizard._p_PrzychodyInne_Przychod_zPIT40A11A.ToString(FieldType.Currency), _wizard._p_PrzychodyInne_Przychod_zPIT40A11A_Wrapper?.Validate()),
                new AnswerUpdate("Przychod:zPITZG", _wizard._p_PrzychodyInne_Przychod_zPITZG.ToString(FieldType.Currency), _wizard.P_Przychod_zPITZG_Visible, _wizard._p_PrzychodyInne_Przychod_zPITZG_Wrapper?.Validate()),
                new AnswerUpdate("Przychod:Suma", _wizard._p_PrzychodyInne_Przychod_Suma.ToString(FieldType.Currency), _wizard._p_PrzychodyInne_Przychod_Suma_Wrapper?.Validate()),
            };

            return answerUpdates;
        }

        /// <summary>
        /// Returns the stored raw text, not the parsed amount, for the three editable keys. Any
        /// other key throws.
        /// </summary>
        public override string? GetUserValue(string name)
        {
            switch (name)
            {
                case "Przychod:zPIT11_inne":
                    return _wizard._p_PrzychodyInne_Przychod_zPIT11_inne_user;
                case "Przychod:zPIT11_czescF":
                    return _wizard._p_PrzychodyInne_Przychod_zPIT11_czescF_user;
                case "Przychod:zPIT40A11A":
                    return _wizard._p_PrzychodyInne_Przychod_zPIT40A11A_user;
                 default:
                    throw new FieldNotFoundException(name, this);
            }
        }

        /// <summary>
        /// No answer on this form opens a nested sub-wizard, so every field name throws.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }

        public override string Name
        {
            get
            {
                return "PrzychodyInne";
            }
        }

        public override bool Enabled
        {
            get
            {
                return _enabled;
            }
            set
            {
                _enabled = value;
            }
        }

        /// <summary>
        /// True while the parent wizard's current class model is this form.
        /// </summary>
        public override bool Clicked
        {
            get
            {
                return this == _wizard._wizards.GetCurrentClassModel();
            }
        }

        /// <summary>
        /// Validates the three editable amounts and Suma, collecting results by answer key; zPITZG
        /// is not checked. Any collected result blocks navigation and is returned. If there are
        /// none, the parent wizard advances and null signals success.
        /// </summary>
        public override Dictionary<string, string>? Next(Customization customization)
        {
            var validateResults = new Dictionary<string, string>();

            AddValidateResult(validateResults, "Przychod:zPIT11_inne", _wizard._p_PrzychodyInne_Przychod_zPIT11_inne_Wrapper?.Validate());
            AddValidateResult(validateResults, "Przychod:zPIT11_czescF", _wizard._p_PrzychodyInne_Przychod_zPIT11_czescF_Wrapper?.Validate());
            AddValidateResult(validateResults, "Przychod:zPIT40A11A", _wizard._p_PrzychodyInne_Przychod_zPIT40A11A_Wrapper?.Validate());
            AddValidateResult(validateResults, "Przychod:Suma", _wizard._p_PrzychodyInne_Przychod_Suma_Wrapper?.Validate());

            if (validateResults.Count > 0)
            {
                return validateResults;
            }

            _wizard._wizards.Next(customization);

            return null;
        }

        /// <summary>
        /// Going back is delegated entirely to the parent wizard, with no validation.
        /// </summary>
        public override void Back()
        {
            _wizard._wizards.Back();
        }

        /// <summary>
        /// Reports edit mode as unavailable for this form. EnableEdit still forwards to the parent
        /// wizard if it is called.
        /// </summary>
        public override bool EnableEditAvailable
        {
            get
            {
                return false;
            }
        }
        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
