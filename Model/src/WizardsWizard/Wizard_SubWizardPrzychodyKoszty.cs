/*
 * Models a wizard step that collects one summed amount whose labels come from two hidden fields,
 * shown next to a read-only PIT/ZG amount and a read-only total. A sub-wizard holds the wrappers
 * and exposes them as properties. Its single question form builds the display, writes edits back
 * through those properties and validates before advancing. Edits run SetValue, then a wrapper
 * update, then a shared cache clear, then a full answer refresh. Commit, Rollback and ClearData
 * each detach the current sub-wizard model, rebuild the PIT list and clear the shared cache;
 * Rollback and ClearData first reset the one editable wrapper.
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
    /// Sub-wizard holding one editable wrapper (zPL), two read-only ones, and two hidden values
    /// used only in labels. Amount reads fall back to NullableDecimal.Empty when a wrapper is null,
    /// and writes are then dropped.
    /// </summary>
    public class Wizard_SubWizardPrzychodyKoszty : AWizard, IWizardSubWizard
    {
        internal readonly IInternalWizard _wizards;
        
        internal NullableDecimalWrapper? _p_Przychody_Czy_zPL_Wrapper; // Podaj przychody, koszty lub składki.
        internal NullableDecimalWrapperRead? _p_Przychody_Czy_zZG_Wrapper; // Przychody, koszty lub składki zgodnie z zPITZG.
        internal NullableDecimalWrapperRead? _p_Przychody_Czy_Suma_Wrapper; // Suma przychodów, kosztów lub składek.
        internal EnumWrapperRead<Rodzaj>? _p_Przychody_Ukryty_Rodzaj_Wrapper; // Ukryty pole - rodzaj sekcji.
        internal StringWrapperRead? _p_Przychody_Ukryty_Typ_Wrapper; // Ukryty pole - typ sekcji.

        /// <summary>
        /// Stores the wrappers as given and creates the single question form bound to this
        /// instance.
        /// </summary>
        public Wizard_SubWizardPrzychodyKoszty(NullableDecimalWrapper? _p_Przychody_Czy_zPL, NullableDecimalWrapperRead? _p_Przychody_Czy_zZG, NullableDecimalWrapperRead? _p_Przychody_Czy_Suma, EnumWrapperRead<Rodzaj>? _p_Przychody_Ukryty_Rodzaj, StringWrapperRead? _p_Przychody_Ukryty_Typ, IInternalWizard wizards)
        {
            this._wizards = wizards;

            
            this._p_Przychody_Czy_zPL_Wrapper = _p_Przychody_Czy_zPL;
            this._p_Przychody_Czy_zZG_Wrapper = _p_Przychody_Czy_zZG;
            this._p_Przychody_Czy_Suma_Wrapper = _p_Przychody_Czy_Suma;
            this._p_Przychody_Ukryty_Rodzaj_Wrapper = _p_Przychody_Ukryty_Rodzaj;
            this._p_Przychody_Ukryty_Typ_Wrapper = _p_Przychody_Ukryty_Typ;
            questionForms = new AQuestionForm[]
            {
                new QuestionForm_SubWizardPrzychodyKoszty_Przychody(this), // Przychody.
            };
        }

        public SubWizardType GetSubWizardType()
        {
            return SubWizardType.WizardSubWizard;
        }

        public override void Commit(Customization customization)
        {
            // Commit keeps the entered value. ClearCache runs after GeneratePitList, so anything
            // cached during the rebuild is dropped.
            _wizards.SetCurrentSubWizardModel(null);

            _wizards.GeneratePitList();

            _wizards.ClearCache();
        }

        public override void Rollback()
        {
            // zPL is reverted before GeneratePitList, so the rebuilt list reflects the reverted
            // amount. The read-only wrappers are not touched.
            _wizards.SetCurrentSubWizardModel(null);

            _p_Przychody_Czy_zPL_Wrapper?.Rollback();

            _wizards.GeneratePitList();

            _wizards.ClearCache();
        }

        public override void ClearData()
        {
            // Empties zPL, then rebuilds in the same order as Rollback.
            _wizards.SetCurrentSubWizardModel(null);

            _p_Przychody_Czy_zPL_Wrapper?.ClearData();

            _wizards.GeneratePitList();

            _wizards.ClearCache();
        }

        /// <summary>
        /// Question title built from the hidden Typ text and the Rodzaj value rendered through
        /// KtoCo. The answer labels below use KogoCzego instead.
        /// </summary>
        internal string P_Czy_DisplayText
        {
            get
            {
                 return $"Uzupełnij kwoty {_p_Przychody_Ukryty_Typ} - {_p_Przychody_Ukryty_Rodzaj.KtoCo()}";
            }
        }

        internal string P_Czy_zPL_DisplayText
        {
            get
            {
                 return $"Podaj sumę kwot {_p_Przychody_Ukryty_Typ} {_p_Przychody_Ukryty_Rodzaj.KogoCzego()}";
            }
        }

        internal string? _p_Przychody_Czy_zPL_user
        {
            get
            {
                 return _p_Przychody_Czy_zPL_Wrapper?.GetValueUser();
            }
            set
            {
                _p_Przychody_Czy_zPL_Wrapper?.SetValueUser(value);
            }
        }

        internal NullableDecimal _p_Przychody_Czy_zPL
        {
            get
            {
                return _p_Przychody_Czy_zPL_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
            set
            {
                _p_Przychody_Czy_zPL_Wrapper?.SetValue(value);
            }
        }

        /// <summary>
        /// This label already ends with a colon. For zPL, by contrast, the colon is appended in
        /// GetQuestionForm after the form reference.
        /// </summary>
        internal string P_Czy_zZG_DisplayText
        {
            get
            {
                 return $"Podaj sumę kwot {_p_Przychody_Ukryty_Typ}, wykazana w załącznikach PIT/ZG {_p_Przychody_Ukryty_Rodzaj.KogoCzego()}:";
            }
        }

        internal NullableDecimal _p_Przychody_Czy_zZG
        {
            get
            {
                return _p_Przychody_Czy_zZG_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
        }

        /// <summary>
        /// The row is shown only when the zZG amount compares greater than zero; for example, 150
        /// shows it and 0 hides it. The Suma row has no such flag.
        /// </summary>
        internal bool P_Czy_zZG_Visible // Przychody, koszty lub składki zgodnie z zPITZG.
        {
             get
             {
                 return _p_Przychody_Czy_zZG > 0;
             }
        }

        internal string P_Czy_Suma_DisplayText
        {
            get
            {
                 return $"Suma kwot {_p_Przychody_Ukryty_Typ} {_p_Przychody_Ukryty_Rodzaj.KogoCzego()}:";
            }
        }

        /// <summary>
        /// Read-only total, re-read in SetValue after each edit.
        /// </summary>
        internal NullableDecimal _p_Przychody_Czy_Suma
        {
            get
            {
                return _p_Przychody_Czy_Suma_Wrapper?.GetValue() ?? NullableDecimal.Empty;
            }
        }

        internal Rodzaj _p_Przychody_Ukryty_Rodzaj // Ukryty pole - rodzaj sekcji.
        {
            get
            {
                 return _p_Przychody_Ukryty_Rodzaj_Wrapper.GetValue();
            }
        }

        internal string _p_Przychody_Ukryty_Typ // Ukryty pole - typ sekcji.
        {
            get
            {
                 return _p_Przychody_Ukryty_Typ_Wrapper.GetValue();
            }
        }

        public override string Name
        {
            get
            {
                return "";
            }
        }

        /// <summary>
        /// The sub-wizard counts as enabled if any of its forms is enabled. Values assigned to this
        /// property are discarded.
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
        /// True when the parent's current class model is this sub-wizard's form.
        /// </summary>
        public override bool Clicked
        {
            get
            {
                return questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());
            }
        }

        public override IReadOnlyList<Common.Navigation.IAcSubElement> GetAcSubElements()
        {
            return questionForms;
        }
    }

    /// <summary>
    /// The screen of this sub-wizard. Answer keys use the "Czy:" prefix and must agree across
    /// GetQuestionForm, SetValue, GetUserValue and Next.
    /// </summary>
    public class QuestionForm_SubWizardPrzychodyKoszty_Przychody : AQuestionForm
    {
        private Wizard_SubWizardPrzychodyKoszty _wizard;

        private bool _enabled;

        public QuestionForm_SubWizardPrzychodyKoszty_Przychody(Wizard_SubWizardPrzychodyKoszty wizard)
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

            // One question with three answers. Only zPL is editable, and only zZG receives the
            // computed visibility flag.
            var q_Czy = new QuestionDefinition("Czy", _wizard.P_Czy_DisplayText, "", QuestionType.Three);
            q_Czy.AddAnswer(new AnswerDefinition("Czy:zPL", _wizard._p_Przychody_Czy_zPL.ToString(FieldType.Currency), $"{_wizard.P_Czy_zPL_DisplayText}{_wizard._p_Przychody_Czy_zPL_Wrapper?.WizardFormReference}:", AnswerType.Decimal, _wizard._p_Przychody_Czy_zPL_Wrapper?.GetHelp(), false, true));
            q_Czy.AddAnswer(new AnswerDefinition("Czy:zZG", _wizard._p_Przychody_Czy_zZG.ToString(FieldType.Currency), _wizard.P_Czy_zZG_DisplayText, AnswerType.Decimal, _wizard._p_Przychody_Czy_zZG_Wrapper?.GetHelp(), _wizard.P_Czy_zZG_Visible, false, false));
            q_Czy.AddAnswer(new AnswerDefinition("Czy:Suma", _wizard._p_Przychody_Czy_Suma.ToString(FieldType.Currency), _wizard.P_Czy_Suma_DisplayText, AnswerType.Decimal, _wizard._p_Przychody_Czy_Suma_Wrapper?.GetHelp(), false, false));

            questions.Add(q_Czy);

            return questions;
        }

        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // The value is normalised with Polish upper-casing and trimming before it is parsed
            // and stored, so " 100 " is kept as "100".
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

            switch (name)
            {
                case "Czy:zPL":
                    _wizard._p_Przychody_Czy_zPL = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_Przychody_Czy_zPL_user = value;
                    break;
                // "Czy:zZG" and "Czy:Suma" are read-only and, like unknown keys, end here with
                // FieldNotFoundException.
                default:
                    throw new FieldNotFoundException(name, this);
            }

            // The cache is cleared before the refresh, so zZG, its visibility and Suma are re-read
            // after the edit rather than taken from entries cached earlier.
            _wizard._wizards.ClearCache();

            // All three answers are returned with their validation results, so the total and the
            // zZG visibility update in the same response.
            var answerUpdates = new List<AnswerUpdate>(7) // Asynchroniczna aktualizacja spowoduje desynchronizację i skoki kursora
            {
                new AnswerUpdate("Czy"),
                new AnswerUpdate("Czy:zPL", _wizard._p_Przychody_Czy_zPL.ToString(FieldType.Currency), _wizard._p_Przychody_Czy_zPL_Wrapper?.Validate()),
                new AnswerUpdate("Czy:zZG", _wizard._p_Przychody_Czy_zZG.ToString(FieldType.Currency), _wizard.P_Czy_zZG_Visible, _wizard._p_Przychody_Czy_zZG_Wrapper?.Validate()),
                new AnswerUpdate("Czy:Suma", _wizard._p_Przychody_Czy_Suma.ToString(FieldType.Currency), _wizard._p_Przychody_Czy_Suma_Wrapper?.Validate()),
            };

            return answerUpdates;
        }

        /// <summary>
        /// Only zPL has stored user text; any other key throws.
        /// </summary>
        public override string? GetUserValue(string name)
        {
            switch (name)
            {
                case "Czy:zPL":
                    return _wizard._p_Przychody_Czy_zPL_user;
                 default:
                    throw new FieldNotFoundException(name, this);
            }
        }

        /// <summary>
        /// No field on this form opens a nested sub-wizard, so every call throws.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }

        public override string Name
        {
            get
            {
                return "Przychody";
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

        public override bool Clicked
        {
            get
            {
                return this == _wizard._wizards.GetCurrentClassModel();
            }
        }

        /// <summary>
        /// Validates zPL and Suma only. Any result blocks navigation and is returned; otherwise the
        /// parent wizard advances and null is returned.
        /// </summary>
        public override Dictionary<string, string>? Next(Customization customization)
        {
            var validateResults = new Dictionary<string, string>();

            AddValidateResult(validateResults, "Czy:zPL", _wizard._p_Przychody_Czy_zPL_Wrapper?.Validate());
            AddValidateResult(validateResults, "Czy:Suma", _wizard._p_Przychody_Czy_Suma_Wrapper?.Validate());

            if (validateResults.Count > 0)
            {
                return validateResults;
            }

            _wizard._wizards.Next(customization);

            return null;
        }

        public override void Back()
        {
            // Going back is handed to the parent wizard without validating.
            _wizard._wizards.Back();
        }

        /// <summary>
        /// Edit mode is reported as unavailable. EnableEdit still forwards to the parent wizard if
        /// it is called.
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
