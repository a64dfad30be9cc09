/*
 * A single-page wizard step that asks for the country of a foreign-tax settlement, keeping its
 * state on the shared Wizard_PIT_ZG object passed to the constructor. GetQuestionForm builds the
 * page from the wizard's stored text. SetValue normalizes and saves an edit, then returns
 * refreshed answers carrying the PIT_ZG P_6 validation. SubWizardClick opens a sub-wizard wired
 * through wrappers to the P_6 fields. Next refuses to advance while P_6 fails validation, and all
 * navigation and edit calls are passed to the wizard's _wizards object.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;

namespace Model.WizardsWizard
{
    public class QuestionForm_PIT_ZG_Wybierz_kraj : AQuestionForm
    {
        private readonly Wizard_PIT_ZG _wizard;
        private bool _enabled;

        public QuestionForm_PIT_ZG_Wybierz_kraj(Wizard_PIT_ZG wizard)
        {
            _wizard = wizard;
        }

        public override AWizard Parent => _wizard;

        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            var result = new List<QuestionDefinition>(1);
            {
                var page = new QuestionDefinition("Kraj", "Wybierz kraj, którego dotyczy rozliczenie podatku zagranicznego", "", 1);

                // The key "Kraj:6" must stay identical to the keys matched in SetValue,
                // SubWizardClick and Next.
                page.AddAnswer(new AnswerDefinition("Kraj:6", _wizard._p_Wybierz_kraj_Kraj_6, "Wybierz kraj:",
                    AnswerType.DropDown, "", true, true));

                result.Add(page);
            }

            return result;
        }

        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Polish culture makes uppercasing handle Polish letters; for example " niemcy " is
            // stored as "NIEMCY".
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            switch (name)
            {
                case "Kraj:6": _wizard._p_Wybierz_kraj_Kraj_6 = value; break;
                default: throw new FieldNotFoundException(name, this);
            }
            // The cache is cleared after the new value is stored and before validation is read for
            // the returned update.
            _wizard._wizards.ClearCache();
            // Two updates are returned: one for the "Kraj" page and one for the answer, with its
            // stored value and P_6 validation.
            var result = new List<AnswerUpdate>(2);
            result.Add(new AnswerUpdate("Kraj"));
            result.Add(new AnswerUpdate("Kraj:6", _wizard._p_Wybierz_kraj_Kraj_6,
                _wizard._p_PIT_ZG.P_6_Validate()));
            return result;
        }

        public override string GetUserValue(string name)
        {
            // This page has no field readable this way, so every name throws.
            throw new FieldNotFoundException(name, this);
        }

        public override void SubWizardClick(string field)
        {
            switch (field)
            {
                // The wrappers read and write PIT_ZG through lambdas, so sub-wizard edits land
                // directly on _p_PIT_ZG; P_6_UstepKraje is passed read-only.
                case "Kraj:6": _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITZGUstep(
                    new SelectWrapper<SelectKrajNonPL>(() => _wizard._p_PIT_ZG.P_6, value => _wizard._p_PIT_ZG.P_6 = value, () => _wizard._p_PIT_ZG.P_6_Validate()),
                    new BoolWrapper(() => _wizard._p_PIT_ZG.P_6_PodamSamodzielnie, value => _wizard._p_PIT_ZG.P_6_PodamSamodzielnie = value),
                    new EnumWrapper<Forms.PIT_ZG.P_6_Ustep_radio>(() => _wizard._p_PIT_ZG.P_6_Ustep, value => _wizard._p_PIT_ZG.P_6_Ustep = value),
                    new NullableDecimalWrapperRead(() => _wizard._p_PIT_ZG.P_6_UstepKraje),
                    _wizard._wizards));
                    break;
                default:
                    throw new FieldNotFoundException(field, this);
            }
        }

        public override string Name => "Wybierz kraj";

        public override bool Enabled { get => _enabled; set => _enabled = value; }

        public override bool Clicked => (this == _wizard._wizards.GetCurrentClassModel());

        public override Dictionary<string, string> Next(Customization customization)
        {
            var result = new Dictionary<string, string>();
            AddValidateResult(result, "Kraj:6", _wizard._p_PIT_ZG.P_6_Validate());
            // Any validation entry blocks navigation and is returned keyed by field; null means
            // the wizard moved on.
            if (result.Count > 0) return result;
            _wizard._wizards.Next(customization);
            return null;
        }

        public override void Back()
        {
            _wizard._wizards.Back();
        }

        public override bool EnableEditAvailable => _wizard._wizards.EnableEditAvailable;

        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
