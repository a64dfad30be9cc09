/*
 * A PIT-39 sub-wizard collects one editable decimal and pairs it with a single question form. Its
 * constructor gets one editable wrapper and two read-only ones, and the form reaches them through
 * internal properties that turn a null wrapper into NullableDecimal.Empty. Editing the one field
 * stores both the parsed and raw input, clears the outer wizard's cache, and returns all three
 * answers with validation results. Next validates before advancing, while Commit, Rollback and
 * ClearData reset the current sub-wizard model, rebuild the PIT list and clear the cache.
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
    // Przychod
    public class Wizard_SubWizardPIT39p20 : AWizard, IWizardSubWizard
    {
        /// <summary>
        /// The outer wizard used for navigation, cache clearing, PIT-list rebuilding and finding
        /// the current class model.
        /// </summary>
        internal IInternalWizard _wizards;
        /// <summary>
        /// This is the only wrapper that is written to, rolled back or cleared here; it backs the
        /// "Przychod:zPL" answer.
        /// </summary>
        internal NullableDecimalWrapper _p_PIT39_Przychod_zPL_Wrapper;
        /// <summary>
        /// These read-only wrappers are displayed and validated but never changed in this file.
        /// </summary>
        internal NullableDecimalWrapperRead _p_PIT39_Przychod_zPITZG_Wrapper;
        internal NullableDecimalWrapperRead _p_PIT39_Przychod_Suma_Wrapper;

        public Wizard_SubWizardPIT39p20(
            NullableDecimalWrapper _p_PIT39_Przychod_zPL,
            NullableDecimalWrapperRead _p_PIT39_Przychod_zPITZG,
            NullableDecimalWrapperRead _p_PIT39_Przychod_Suma,
            IInternalWizard wizards)

        {
            _wizards = wizards;
            _p_PIT39_Przychod_zPL_Wrapper = _p_PIT39_Przychod_zPL;
            _p_PIT39_Przychod_zPITZG_Wrapper = _p_PIT39_Przychod_zPITZG;
            _p_PIT39_Przychod_Suma_Wrapper = _p_PIT39_Przychod_Suma;
            // There is one form, holding a back reference to this sub-wizard.
            questionForms = new AQuestionForm[]
            {
                new QuestionForm_SubWizardPIT39p20_PIT39(this),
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
            // The amount is restored before GeneratePitList so the rebuilt list uses the
            // rolled-back value; the read-only wrappers are untouched.
            _p_PIT39_Przychod_zPL_Wrapper?.Rollback();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);
            // Only the editable amount is cleared before the same rebuild and cache clear as
            // Commit.
            _p_PIT39_Przychod_zPL_Wrapper?.ClearData();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// This is the raw text typed by the user, kept for GetUserValue, and it is null when the
        /// wrapper is null.
        /// </summary>
        internal string _p_PIT39_Przychod_zPL_user
        {
            get { return _p_PIT39_Przychod_zPL_Wrapper?.GetValueUser(); }
            set { _p_PIT39_Przychod_zPL_Wrapper?.SetValueUser(value); }
        }

        internal NullableDecimal _p_PIT39_Przychod_zPL
        {
            // A null wrapper or result reads as NullableDecimal.Empty, so currency formatting in
            // the form always has a value.
            get { return _p_PIT39_Przychod_zPL_Wrapper?.GetValue() ?? NullableDecimal.Empty; }
            set { _p_PIT39_Przychod_zPL_Wrapper?.SetValue(value); }
        }
        internal NullableDecimal _p_PIT39_Przychod_zPITZG
        {
            get { return _p_PIT39_Przychod_zPITZG_Wrapper?.GetValue() ?? NullableDecimal.Empty; }
        }
        internal NullableDecimal _p_PIT39_Przychod_Suma
        {
            get { return _p_PIT39_Przychod_Suma_Wrapper?.GetValue() ?? NullableDecimal.Empty; }
        }


        public override string Name { get { return ""; } }
        /// <summary>
        /// The setter ignores its argument, and Enabled reflects the single form's flag.
        /// </summary>
        public override bool Enabled { get { return questionForms.Any(qf => qf.Enabled); } set { return; } }
        /// <summary>
        /// True when the outer wizard's current class model is this sub-wizard's form.
        /// </summary>
        public override bool Clicked { get { return questionForms.Any(qf => qf == _wizards.GetCurrentClassModel()); } }


        public override IReadOnlyList<IAcSubElement> GetAcSubElements()
        {
            return questionForms;

        }


    }

    public class QuestionForm_SubWizardPIT39p20_PIT39 : AQuestionForm
    {
        private Wizard_SubWizardPIT39p20 _wizard;

        public QuestionForm_SubWizardPIT39p20_PIT39(Wizard_SubWizardPIT39p20 wizard)
        {
            _wizard = wizard;
        }

        public override AWizard Parent { get { return _wizard; } }


        /// <summary>
        /// Backing flag for Enabled; it starts false.
        /// </summary>
        private bool _enabled;

        /// <summary>
        /// This builds one question, "Przychod", with three answers whose values are formatted as
        /// currency at call time.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            List<QuestionDefinition> outList = new List<QuestionDefinition>(1);

            {
                var q = new QuestionDefinition("Przychod", "Kwoty przychodów uzyskanych w kraju i za granicą", "", 3);
                // Only this answer has the last flag set to true, and it is the one name accepted
                // by SetValue and GetUserValue.
                q.AddAnswer(new AnswerDefinition("Przychod:zPL", _wizard._p_PIT39_Przychod_zPL.ToString(FieldType.Currency), "Podaj sumę przychodów osiągniętych w Polsce:", AnswerType.Decimal, "Pamiętaj! W tym polu należy wpisać SUMĘ przychodów z odpłatnego zbycia nieruchomości i praw majątkowych uzyskanych w kraju.", false, true));
                q.AddAnswer(new AnswerDefinition("Przychod:zPITZG", _wizard._p_PIT39_Przychod_zPITZG.ToString(FieldType.Currency), "Przychód osiągnięty za granicą, wykazany w PIT/ZG:", AnswerType.Decimal, "Przychód osiągnięty z odpłatnego zbycia nieruchomości i praw majątkowych uzyskanych za granicą. Jest on przepisany z załącznika PIT/ZG części C.4.", false, false));
                // The help for the sum comes from its wrapper and is null for a null wrapper.
                q.AddAnswer(new AnswerDefinition("Przychod:Suma", _wizard._p_PIT39_Przychod_Suma.ToString(FieldType.Currency), "Suma przychodów:", AnswerType.Decimal, _wizard._p_PIT39_Przychod_Suma_Wrapper?.GetHelp(), false, false));
                outList.Add(q);
            }

            return outList;
        }

        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // The input is upper-cased with the pl-PL culture and trimmed, so " 500 " becomes
            // "500"; a null value throws NullReferenceException.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

            // An unknown name throws before anything is stored or the cache is cleared.
            if (name == "Przychod:zPL")
            {
                _wizard._p_PIT39_Przychod_zPL = new NullableDecimal(FieldType.Currency, value);
                _wizard._p_PIT39_Przychod_zPL_user = value;
            }
            else throw new FieldNotFoundException(name, this);

            // The cache is cleared after both writes and before the three values are read back.
            _wizard._wizards.ClearCache();

            // The header entry comes first, then three answers, each with its formatted value and
            // its wrapper's Validate result.
            var outList = new List<AnswerUpdate>(4);
            outList.Add(new AnswerUpdate("Przychod"));
            outList.Add(new AnswerUpdate("Przychod:zPL", _wizard._p_PIT39_Przychod_zPL.ToString(FieldType.Currency), _wizard._p_PIT39_Przychod_zPL_Wrapper?.Validate()));
            outList.Add(new AnswerUpdate("Przychod:zPITZG", _wizard._p_PIT39_Przychod_zPITZG.ToString(FieldType.Currency), _wizard._p_PIT39_Przychod_zPITZG_Wrapper?.Validate()));
            outList.Add(new AnswerUpdate("Przychod:Suma", _wizard._p_PIT39_Przychod_Suma.ToString(FieldType.Currency), _wizard._p_PIT39_Przychod_Suma_Wrapper?.Validate()));
            return outList;
        }

        public override string GetUserValue(string name)
        {
            if (name == "Przychod:zPL")
            {
                // Only this field has stored raw text; other names throw.
                return _wizard._p_PIT39_Przychod_zPL_user;
            }
            else throw new FieldNotFoundException(name, this);
        }

        public override void SubWizardClick(string field)
        {
            // This form has no sub-wizard fields, so every click is rejected.
            throw new FieldNotFoundException(field, this);
        }




        public override string Name { get { return "PIT39"; } }
        public override bool Enabled { get { return _enabled; } set { _enabled = value; } }
        public override bool Clicked { get { return this == _wizard._wizards.GetCurrentClassModel(); } }



        /// <summary>
        /// Validates zPL and Suma but not zPITZG; any recorded error is returned without advancing,
        /// otherwise the outer wizard advances and null is returned.
        /// </summary>
        public override Dictionary<string, string> Next(Common.Custom.Customization customization)
        {
            var errors = new Dictionary<string, string>();

            AddValidateResult(errors, "Przychod:zPL", _wizard._p_PIT39_Przychod_zPL_Wrapper?.Validate());
            AddValidateResult(errors, "Przychod:Suma", _wizard._p_PIT39_Przychod_Suma_Wrapper?.Validate());
            if (errors.Count > 0)
            {
                return errors;
            }
            _wizard._wizards.Next(customization);
            return null;
        }


        public override void Back()
        {
            // Back moves back through the outer wizard with no validation.
            _wizard._wizards.Back();
        }


        /// <summary>
        /// Reported as unavailable, while EnableEdit still forwards to the outer wizard.
        /// </summary>
        public override bool EnableEditAvailable { get { return false; } }

        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }


    }

}
