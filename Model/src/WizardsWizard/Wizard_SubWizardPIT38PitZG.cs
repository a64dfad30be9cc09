/*
 * Two sub-wizards on the PIT-38 path collect one editable decimal each, and each is paired with a
 * single question form. Each sub-wizard gets three wrappers from its constructor: one editable and
 * two read-only. It also builds its form, which reads and writes the values through the
 * sub-wizard's internal properties. When the user edits the field, the form stores the input,
 * clears the outer wizard's cache and returns every answer's current value and validation result.
 * Commit, Rollback and ClearData all reset the current sub-wizard model to null, rebuild the PIT
 * list and clear the cache, in that order.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Common;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Wizard;

namespace Model.WizardsWizard
{
    // Koszty
    public class Wizard_SubWizardPIT38PitZGKoszt : AWizard, IWizardSubWizard
    {
        /// <summary>
        /// The outer wizard that both classes call to navigate, clear the cache, rebuild the PIT
        /// list and find the current class model.
        /// </summary>
        internal IInternalWizard _wizards;
        /// <summary>
        /// This is the only wrapper that is written to, rolled back or cleared here, and the
        /// "Koszty:zPL" answer edits it.
        /// </summary>
        internal NullableDecimalWrapper _p_PIT38_Koszty_zPL_Wrapper;
        /// <summary>
        /// These two read-only wrappers are only read, validated and shown, and nothing in this
        /// file changes them.
        /// </summary>
        internal NullableDecimalWrapperRead _p_PIT38_Koszty_zPITZG_Wrapper;
        internal NullableDecimalWrapperRead _p_PIT38_Koszty_Suma_Wrapper;

        /// <summary>
        /// Any wrapper may be null: the accessors below use null-conditional calls, so a null
        /// wrapper reads as NullableDecimal.Empty and silently drops writes.
        /// </summary>
        public Wizard_SubWizardPIT38PitZGKoszt(
            NullableDecimalWrapper _p_PIT38_Koszty_zPL,
            NullableDecimalWrapperRead _p_PIT38_Koszty_zPITZG,
            NullableDecimalWrapperRead _p_PIT38_Koszty_Suma,
            IInternalWizard wizards)
        {
            _wizards = wizards;
            _p_PIT38_Koszty_zPL_Wrapper = _p_PIT38_Koszty_zPL;
            _p_PIT38_Koszty_zPITZG_Wrapper = _p_PIT38_Koszty_zPITZG;
            _p_PIT38_Koszty_Suma_Wrapper = _p_PIT38_Koszty_Suma;
            // There is exactly one form, which keeps a back reference to this instance and reaches
            // the wrappers only through the internal properties.
            questionForms = new AQuestionForm[]
            {
                new QuestionForm_SubWizardPIT38PitZGKoszt_PIT38(this),
            };
        }

        public SubWizardType GetSubWizardType()
        {
            return SubWizardType.WizardSubWizard;
        }

        public override void Commit(Common.Custom.Customization customization)
        {
            // Commit keeps the edited value; it only detaches the current sub-wizard model before
            // the list is rebuilt and the cache cleared.
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        public override void Rollback()
        {
            _wizards.SetCurrentSubWizardModel(null);
            // The value is restored before GeneratePitList so the list is rebuilt from the
            // rolled-back amount; the read-only wrappers are left as they are.
            _p_PIT38_Koszty_zPL_Wrapper?.Rollback();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);
            // Only the editable wrapper is cleared, then the same reset, rebuild and cache-clear
            // sequence as Commit follows.
            _p_PIT38_Koszty_zPL_Wrapper?.ClearData();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// This holds the raw text the user typed, kept beside the parsed value so GetUserValue can
        /// return it unchanged; it reads as null when the wrapper is null.
        /// </summary>
        internal string _p_PIT38_Koszty_zPL_user
        {
            get { return _p_PIT38_Koszty_zPL_Wrapper?.GetValueUser(); }
            set { _p_PIT38_Koszty_zPL_Wrapper?.SetValueUser(value); }
        }

        internal NullableDecimal _p_PIT38_Koszty_zPL
        {
            // A null wrapper or a null result falls back to NullableDecimal.Empty, so the form's
            // ToString(FieldType.Currency) calls always have a value to format.
            get { return _p_PIT38_Koszty_zPL_Wrapper?.GetValue() ?? NullableDecimal.Empty; }
            set { _p_PIT38_Koszty_zPL_Wrapper?.SetValue(value); }
        }
        internal NullableDecimal _p_PIT38_Koszty_zPITZG
        {
            get { return _p_PIT38_Koszty_zPITZG_Wrapper?.GetValue() ?? NullableDecimal.Empty; }
        }
        internal NullableDecimal _p_PIT38_Koszty_Suma
        {
            get { return _p_PIT38_Koszty_Suma_Wrapper?.GetValue() ?? NullableDecimal.Empty; }
        }


        /// <summary>
        /// The name is empty here; the displayed name "PIT38" comes from the form.
        /// </summary>
        public override string Name { get { return ""; } }
        /// <summary>
        /// Enabled mirrors the single form, and the setter discards its value, so enabling must go
        /// through the form's own Enabled.
        /// </summary>
        public override bool Enabled { get { return questionForms.Any(qf => qf.Enabled); } set { return; } }
        /// <summary>
        /// True when the outer wizard's current class model is this sub-wizard's form.
        /// </summary>
        public override bool Clicked { get { return questionForms.Any(qf => qf == _wizards.GetCurrentClassModel()); } }


        /// <summary>
        /// The questionForms array serves directly as the sub-element list.
        /// </summary>
        public override IReadOnlyList<IAcSubElement> GetAcSubElements()
        {
            return questionForms;
        }
    }

    public class QuestionForm_SubWizardPIT38PitZGKoszt_PIT38 : AQuestionForm
    {
        private Wizard_SubWizardPIT38PitZGKoszt _wizard;

        public QuestionForm_SubWizardPIT38PitZGKoszt_PIT38(Wizard_SubWizardPIT38PitZGKoszt wizard)
        {
            _wizard = wizard;
        }

        public override AWizard Parent { get { return _wizard; } }


        /// <summary>
        /// Backing flag for Enabled; it starts false and changes only through the setter.
        /// </summary>
        private bool _enabled;

        /// <summary>
        /// The form has one question, "Koszty", with three answers in fixed order. Each value is
        /// formatted as currency when this is called, so calling it again after SetValue shows the
        /// new amounts.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            List<QuestionDefinition> outList = new List<QuestionDefinition>(1);

            {
                var q = new QuestionDefinition("Koszty", "Kwoty kosztów uzyskania przychodów w kraju i za granicą", "", 3);
                // The last flag is true only for this answer, which is also the only name that
                // SetValue and GetUserValue accept.
                q.AddAnswer(new AnswerDefinition("Koszty:zPL", _wizard._p_PIT38_Koszty_zPL.ToString(FieldType.Currency), "Podaj koszt uzyskania przychodów w Polsce:", AnswerType.Decimal, "W tym polu należy podać SUMĘ kosztów uzyskania przychodów dotyczących przychodów wykazanych w części E formularza PIT-8C", false, true));
                q.AddAnswer(new AnswerDefinition("Koszty:zPITZG", _wizard._p_PIT38_Koszty_zPITZG.ToString(FieldType.Currency), "Koszty uzyskania przychodów za granicą, wykazane w PIT/ZG:", AnswerType.Decimal, "Koszty uzyskania przychodu osiągniętego za granicą. Są one przepisane z załącznika PIT/ZG części C.3.", false, false));
                // The help text comes from the wrapper and is null when the wrapper is null.
                q.AddAnswer(new AnswerDefinition("Koszty:Suma", _wizard._p_PIT38_Koszty_Suma.ToString(FieldType.Currency), "Suma kosztów uzyskania przychodów:", AnswerType.Decimal, _wizard._p_PIT38_Koszty_Suma_Wrapper?.GetHelp(), false, false));
                outList.Add(q);
            }

            return outList;
        }

        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // The input is upper-cased with the pl-PL culture and trimmed, so " 1200,50 " becomes
            // "1200,50"; a null value throws NullReferenceException here.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

            // Any other name throws before anything is stored, so an unknown field leaves both the
            // parsed and raw values unchanged.
            if (name == "Koszty:zPL")
            {
                _wizard._p_PIT38_Koszty_zPL = new NullableDecimal(FieldType.Currency, value);
                _wizard._p_PIT38_Koszty_zPL_user = value;
            }
            else throw new FieldNotFoundException(name, this);

            // This runs after both writes and before the update list reads the three values.
            _wizard._wizards.ClearCache();

            // The capacity of four matches the header entry plus three answers; each answer
            // carries its current formatted value and its wrapper's Validate result, null for a
            // null wrapper.
            var outList = new List<AnswerUpdate>(4);
            outList.Add(new AnswerUpdate("Koszty"));
            outList.Add(new AnswerUpdate("Koszty:zPL", _wizard._p_PIT38_Koszty_zPL.ToString(FieldType.Currency), _wizard._p_PIT38_Koszty_zPL_Wrapper?.Validate()));
            outList.Add(new AnswerUpdate("Koszty:zPITZG", _wizard._p_PIT38_Koszty_zPITZG.ToString(FieldType.Currency), _wizard._p_PIT38_Koszty_zPITZG_Wrapper?.Validate()));
            outList.Add(new AnswerUpdate("Koszty:Suma", _wizard._p_PIT38_Koszty_Suma.ToString(FieldType.Currency), _wizard._p_PIT38_Koszty_Suma_Wrapper?.Validate()));
            return outList;
        }

        /// <summary>
        /// Only the editable field keeps raw text; any other name throws FieldNotFoundException.
        /// </summary>
        public override string GetUserValue(string name)
        {
            if (name == "Koszty:zPL")
            {
                return _wizard._p_PIT38_Koszty_zPL_user;
            }
            else throw new FieldNotFoundException(name, this);
        }

        /// <summary>
        /// The form has no sub-wizard fields, so every click name is reported as unknown.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }


        public override string Name { get { return "PIT38"; } }
        public override bool Enabled { get { return _enabled; } set { _enabled = value; } }
        public override bool Clicked { get { return this == _wizard._wizards.GetCurrentClassModel(); } }


        /// <summary>
        /// Only zPL and Suma are validated, not zPITZG. Anything AddValidateResult records under a
        /// field name is returned and navigation stops; with no errors the outer wizard advances
        /// and null is returned.
        /// </summary>
        public override Dictionary<string, string> Next(Common.Custom.Customization customization)
        {
            var errors = new Dictionary<string, string>();

            AddValidateResult(errors, "Koszty:zPL", _wizard._p_PIT38_Koszty_zPL_Wrapper?.Validate());
            AddValidateResult(errors, "Koszty:Suma", _wizard._p_PIT38_Koszty_Suma_Wrapper?.Validate());
            if (errors.Count > 0)
            {
                return errors;
            }
            _wizard._wizards.Next(customization);
            return null;
        }


        /// <summary>
        /// Back goes through no validation, so invalid input stays stored when the user leaves the
        /// page this way.
        /// </summary>
        public override void Back()
        {
            _wizard._wizards.Back();
        }


        /// <summary>
        /// Editing is reported as unavailable, yet EnableEdit below still forwards to the outer
        /// wizard.
        /// </summary>
        public override bool EnableEditAvailable { get { return false; } }

        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }

    // Przychody
    public class Wizard_SubWizardPIT38PitZGPrzychod : AWizard, IWizardSubWizard
    {
        internal IInternalWizard _wizards;
        /// <summary>
        /// This is the single editable wrapper here, bound to the "Przychody:zPL" answer; the two
        /// below are only read and validated.
        /// </summary>
        internal NullableDecimalWrapper _p_PIT38_Przychody_zPL_Wrapper;
        internal NullableDecimalWrapperRead _p_PIT38_Przychody_zPITZG_Wrapper;
        internal NullableDecimalWrapperRead _p_PIT38_Przychody_Suma_Wrapper;

        /// <summary>
        /// The structure is the same as the cost sub-wizard above: three wrappers, any of which may
        /// be null, and one form built over this instance.
        /// </summary>
        public Wizard_SubWizardPIT38PitZGPrzychod(
            NullableDecimalWrapper _p_PIT38_Przychody_zPL,
            NullableDecimalWrapperRead _p_PIT38_Przychody_zPITZG,
            NullableDecimalWrapperRead _p_PIT38_Przychody_Suma,
            IInternalWizard wizards)
        {
            _wizards = wizards;
            _p_PIT38_Przychody_zPL_Wrapper = _p_PIT38_Przychody_zPL;
            _p_PIT38_Przychody_zPITZG_Wrapper = _p_PIT38_Przychody_zPITZG;
            _p_PIT38_Przychody_Suma_Wrapper = _p_PIT38_Przychody_Suma;
            questionForms = new AQuestionForm[]
            {
                new QuestionForm_SubWizardPIT38PitZGPrzychod_PIT38(this),
            };
        }

        public SubWizardType GetSubWizardType()
        {
            return SubWizardType.WizardSubWizard;
        }

        public override void Commit(Common.Custom.Customization customization)
        {
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        public override void Rollback()
        {
            _wizards.SetCurrentSubWizardModel(null);
            // The editable amount is restored before the PIT list is regenerated, so the list
            // reflects the rolled-back value.
            _p_PIT38_Przychody_zPL_Wrapper?.Rollback();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);
            // Clearing touches only the editable wrapper; the derived and foreign amounts are not
            // reset here.
            _p_PIT38_Przychody_zPL_Wrapper?.ClearData();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// This raw text returns null rather than throwing when the wrapper is null.
        /// </summary>
        internal string _p_PIT38_Przychody_zPL_user
        {
            get { return _p_PIT38_Przychody_zPL_Wrapper?.GetValueUser(); }
            set { _p_PIT38_Przychody_zPL_Wrapper?.SetValueUser(value); }
        }

        internal NullableDecimal _p_PIT38_Przychody_zPL
        {
            // A null wrapper yields NullableDecimal.Empty, and the setter then does nothing.
            get { return _p_PIT38_Przychody_zPL_Wrapper?.GetValue() ?? NullableDecimal.Empty; }
            set { _p_PIT38_Przychody_zPL_Wrapper?.SetValue(value); }
        }
        internal NullableDecimal _p_PIT38_Przychody_zPITZG
        {
            get { return _p_PIT38_Przychody_zPITZG_Wrapper?.GetValue() ?? NullableDecimal.Empty; }
        }
        internal NullableDecimal _p_PIT38_Przychody_Suma
        {
            get { return _p_PIT38_Przychody_Suma_Wrapper?.GetValue() ?? NullableDecimal.Empty; }
        }


        public override string Name { get { return ""; } }
        /// <summary>
        /// The setter ignores its argument, and enablement follows the single form.
        /// </summary>
        public override bool Enabled { get { return questionForms.Any(qf => qf.Enabled); } set { return; } }
        public override bool Clicked { get { return questionForms.Any(qf => qf == _wizards.GetCurrentClassModel()); } }


        public override IReadOnlyList<IAcSubElement> GetAcSubElements()
        {
            return questionForms;
        }
    }

    public class QuestionForm_SubWizardPIT38PitZGPrzychod_PIT38 : AQuestionForm
    {
        private Wizard_SubWizardPIT38PitZGPrzychod _wizard;

        public QuestionForm_SubWizardPIT38PitZGPrzychod_PIT38(Wizard_SubWizardPIT38PitZGPrzychod wizard)
        {
            _wizard = wizard;
        }

        public override AWizard Parent { get { return _wizard; } }


        /// <summary>
        /// Backing flag for the form's Enabled; it is false until set.
        /// </summary>
        private bool _enabled;

        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            List<QuestionDefinition> outList = new List<QuestionDefinition>(1);

            {
                var q = new QuestionDefinition("Przychody", "Kwoty przychodów (dochodów) uzyskanych w kraju i za granicą", "", 3);
                // The label appends the wrapper's WizardFormReference; if the wrapper is null, the
                // null string adds no text before the colon.
                q.AddAnswer(new AnswerDefinition("Przychody:zPL", _wizard._p_PIT38_Przychody_zPL.ToString(FieldType.Currency), "Podaj przychód (dochód) osiągnięty w Polsce" + _wizard._p_PIT38_Przychody_zPL_Wrapper?.WizardFormReference + ":", AnswerType.Decimal, "W tym polu należy podać SUMĘ przychodów wskazanych w części E formularza PIT-8C", false, true));
                q.AddAnswer(new AnswerDefinition("Przychody:zPITZG", _wizard._p_PIT38_Przychody_zPITZG.ToString(FieldType.Currency), "Przychód (dochód) osiągnięty za granicą, wykazany w PIT/ZG:", AnswerType.Decimal, "Przychód osiągnięty za granicą. Jest on przepisany z załącznika PIT/ZG części C.3.", false, false));
                // The help text for the sum comes from its wrapper; the other answers use fixed
                // text.
                q.AddAnswer(new AnswerDefinition("Przychody:Suma", _wizard._p_PIT38_Przychody_Suma.ToString(FieldType.Currency), "Suma przychodów:", AnswerType.Decimal, _wizard._p_PIT38_Przychody_Suma_Wrapper?.GetHelp(), false, false));
                outList.Add(q);
            }

            return outList;
        }

        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // The input is upper-cased with pl-PL and trimmed before both storing and parsing, so
            // the raw text returned later is this normalized form.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

            if (name == "Przychody:zPL")
            {
                // The parsed value is written first and the raw text second; an unknown name
                // throws before either write.
                _wizard._p_PIT38_Przychody_zPL = new NullableDecimal(FieldType.Currency, value);
                _wizard._p_PIT38_Przychody_zPL_user = value;
            }
            else throw new FieldNotFoundException(name, this);

            // The cache is cleared before any value is read back for the update list.
            _wizard._wizards.ClearCache();

            // The first entry names only the question "Przychody"; the three after it carry their
            // formatted values and validation results.
            var outList = new List<AnswerUpdate>(4);
            outList.Add(new AnswerUpdate("Przychody"));
            outList.Add(new AnswerUpdate("Przychody:zPL", _wizard._p_PIT38_Przychody_zPL.ToString(FieldType.Currency), _wizard._p_PIT38_Przychody_zPL_Wrapper?.Validate()));
            outList.Add(new AnswerUpdate("Przychody:zPITZG", _wizard._p_PIT38_Przychody_zPITZG.ToString(FieldType.Currency), _wizard._p_PIT38_Przychody_zPITZG_Wrapper?.Validate()));
            outList.Add(new AnswerUpdate("Przychody:Suma", _wizard._p_PIT38_Przychody_Suma.ToString(FieldType.Currency), _wizard._p_PIT38_Przychody_Suma_Wrapper?.Validate()));
            return outList;
        }

        public override string GetUserValue(string name)
        {
            if (name == "Przychody:zPL")
            {
                // This returns the normalized raw text stored by SetValue.
                return _wizard._p_PIT38_Przychody_zPL_user;
            }
            else throw new FieldNotFoundException(name, this);
        }

        public override void SubWizardClick(string field)
        {
            // Every name is rejected because this form defines no sub-wizard fields.
            throw new FieldNotFoundException(field, this);
        }


        public override string Name { get { return "PIT38"; } }
        public override bool Enabled { get { return _enabled; } set { _enabled = value; } }
        public override bool Clicked { get { return this == _wizard._wizards.GetCurrentClassModel(); } }


        /// <summary>
        /// zPL and Suma are validated in that order, and zPITZG is skipped. Any recorded error
        /// returns the dictionary without advancing; otherwise the outer wizard moves on and null
        /// is returned.
        /// </summary>
        public override Dictionary<string, string> Next(Common.Custom.Customization customization)
        {
            var errors = new Dictionary<string, string>();

            AddValidateResult(errors, "Przychody:zPL", _wizard._p_PIT38_Przychody_zPL_Wrapper?.Validate());
            AddValidateResult(errors, "Przychody:Suma", _wizard._p_PIT38_Przychody_Suma_Wrapper?.Validate());
            if (errors.Count > 0)
            {
                return errors;
            }
            _wizard._wizards.Next(customization);
            return null;
        }


        public override void Back()
        {
            // Back moves back through the outer wizard without validating or storing anything.
            _wizard._wizards.Back();
        }


        /// <summary>
        /// This stays false even though EnableEdit forwards the request to the outer wizard.
        /// </summary>
        public override bool EnableEditAvailable { get { return false; } }

        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
