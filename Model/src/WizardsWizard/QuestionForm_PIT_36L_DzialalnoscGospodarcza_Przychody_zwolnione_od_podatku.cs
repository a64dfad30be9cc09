/*
 * Builds one wizard page that shows three amounts of exempt income from the parent wizard's
 * PIT-36L model, each as a button that opens a sub-wizard editing that model. The page holds no
 * form data of its own: every value is read and written through the parent wizard's `_p_PIT_36L`
 * object, using lambdas that read it at call time. `Next` validates only the answers that are
 * currently visible and moves the wizard chain forward only when no entries were collected. Typed
 * input is not accepted here, so `SetValue` and `GetUserValue` reject every name.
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
    /// <summary>
    /// One page in the parent wizard's page chain. Its visibility, values and navigation all come
    /// from the wizard passed to the constructor.
    /// </summary>
    public class QuestionForm_PIT_36L_DzialalnoscGospodarcza_Przychody_zwolnione_od_podatku : AQuestionForm
    {
        /// <summary>
        /// Back-reference to the owning wizard. It is not checked for null, and almost every member
        /// dereferences it.
        /// </summary>
        private Wizard_PIT_36L_DzialalnoscGospodarcza _wizard;
        /// <summary>
        /// Stored flag that `Enabled` combines with `Visible`. It is false until a caller sets it.
        /// </summary>
        private Boolean _enabled;

        public QuestionForm_PIT_36L_DzialalnoscGospodarcza_Przychody_zwolnione_od_podatku(Wizard_PIT_36L_DzialalnoscGospodarcza wizard)
        {
            _wizard = wizard;
        }

        public override AWizard Parent { get { return _wizard; } }

        /// <summary>
        /// Read live from the parent on every access, so the page appears or disappears as other
        /// answers change. It also gates `Enabled` and the checks in `Next`.
        /// </summary>
        public override Boolean Visible
        {
            get
            {
                return _wizard.P_PrzychodyZwolnione_Visible;
            }
        }

        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // Capacity 1 because exactly one question is built.
            var result = new List<QuestionDefinition>(1);
            {
                {
                    // `answersCount` 3 matches the three `AddAnswer` calls below. The question's
                    // visibility mirrors the page's own `Visible`.
                    var questionDefinition = new QuestionDefinition(
                        name: @"PrzychodyZwolnione",
                        displayText: @"Podaj kwoty przychodów zwolnionych od podatku",
                        help: "",
                        visible: _wizard.P_PrzychodyZwolnione_Visible,
                        answersCount: 3
                    );
                    {
                        // The answer name, such as "PrzychodyZwolnione:23", is the key that
                        // `SubWizardClick` matches and that `Next` reports errors under, so all
                        // three places must use the same string. The shown value is the wizard
                        // field formatted as currency.
                        questionDefinition.AddAnswer(new AnswerDefinition(
                            $"{questionDefinition.Name}:23",
                            _wizard._p_Przychody_zwolnione_od_podatku_PrzychodyZwolnione_23.ToString(FieldType.Currency),
                            "Kwota przychodu objętego zwolnieniem z tytułu ulgi na powrót:",
                            AnswerType.Button,
                            "",
                            _wizard.P_PrzychodyZwolnione_23_Visible,
                            true,
                            true
                        ));
                        questionDefinition.AddAnswer(new AnswerDefinition(
                            $"{questionDefinition.Name}:25",
                            _wizard._p_Przychody_zwolnione_od_podatku_PrzychodyZwolnione_25.ToString(FieldType.Currency),
                            "Kwota przychodu objętego zwolnieniem z tytułu ulgi dla rodzin 4+:",
                            AnswerType.Button,
                            "",
                            _wizard.P_PrzychodyZwolnione_25_Visible,
                            true,
                            true
                        ));
                        questionDefinition.AddAnswer(new AnswerDefinition(
                            $"{questionDefinition.Name}:27",
                            _wizard._p_Przychody_zwolnione_od_podatku_PrzychodyZwolnione_27.ToString(FieldType.Currency),
                            "Kwota przychodu objętego zwolnieniem z tytułu ulgi dla pracujących seniorów:",
                            AnswerType.Button,
                            "",
                            _wizard.P_PrzychodyZwolnione_27_Visible,
                            true,
                            true
                        ));
                    }
                    result.Add(questionDefinition);
                }
            }
            return result;
        }


        public override IReadOnlyList<AnswerUpdate> SetValue(String name, String value)
        {
            // The value is upper-cased with Polish culture rules and trimmed before matching. The
            // switch has no cases, so every name still ends in `FieldNotFoundException`.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            switch (name)
            {
                default:
                    throw new FieldNotFoundException(name, this);
            }
        }

        /// <summary>
        /// Every name throws, because no answer on this page has a directly typed value.
        /// </summary>
        public override String GetUserValue(String name)
        {
            switch (name)
            {
                default:
                    throw new FieldNotFoundException(name, this);
            }
        }

        /// <summary>
        /// Each case opens the same sub-wizard type with wrappers over `_p_PIT_36L`. The cases
        /// differ in which checkbox slot (second, third or fourth argument) gets the single
        /// non-null checkbox wrapper, and in which manual-amount and result fields are wired. The
        /// wrappers hold lambdas rather than values, so edits made in the sub-wizard land directly
        /// in the shared model.
        /// </summary>
        public override void SubWizardClick(String field)
        {
            switch (field)
            {
                case @"PrzychodyZwolnione:23":
                    // For answer 23: the checkbox is `P_22` with its validator and help, plus its
                    // manual flag and manual amount. The manual amount wrapper also exposes the
                    // separate `_user` field. `P_23` and the total `P_28` are passed read-only
                    // with their validators.
                    _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPrzychodyDzialalnosc(
                        new NullableDecimalWrapperRead(() => { return _wizard._p_PIT_36L.P_28_zPITB; }),
                        null,
                        new BoolWrapper(() => { return _wizard._p_PIT_36L.P_22; }, value => { _wizard._p_PIT_36L.P_22 = value; }, () => { return _wizard._p_PIT_36L.P_22_Validate(); }, _wizard._p_PIT_36L._field_p_22_Help),
                        null,
                        null,
                        new BoolWrapper(() => { return _wizard._p_PIT_36L.P_22_recznie; }, value => { _wizard._p_PIT_36L.P_22_recznie = value; }),
                        new NullableDecimalWrapper(() => { return _wizard._p_PIT_36L.P_22_recznieKwota; }, value => { _wizard._p_PIT_36L.P_22_recznieKwota = value; }, () => { return _wizard._p_PIT_36L._p_22_recznieKwota_user; }, value => { _wizard._p_PIT_36L._p_22_recznieKwota_user = value; }, () => { return _wizard._p_PIT_36L.P_22_recznieKwota_Validate(); }),
                        new NullableDecimalWrapperRead(() => { return _wizard._p_PIT_36L.P_23; }, () => { return _wizard._p_PIT_36L.P_23_Validate(); }),
                        new NullableDecimalWrapperRead(() => { return _wizard._p_PIT_36L.P_28; }, () => { return _wizard._p_PIT_36L.P_28_Validate(); }),
                        Rodzaj.Melsarel,
                        _wizard._wizards
                    ));
                    break;
                // For answer 25 the `P_24` checkbox goes in the third argument, with `P_25` as the
                // read-only result.
                case @"PrzychodyZwolnione:25":
                    _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPrzychodyDzialalnosc(
                        new NullableDecimalWrapperRead(() => { return _wizard._p_PIT_36L.P_28_zPITB; }),
                        null,
                        null,
                        new BoolWrapper(() => { return _wizard._p_PIT_36L.P_24; }, value => { _wizard._p_PIT_36L.P_24 = value; }, () => { return _wizard._p_PIT_36L.P_24_Validate(); }, _wizard._p_PIT_36L._field_p_24_Help),
                        null,
                        new BoolWrapper(() => { return _wizard._p_PIT_36L.P_24_recznie; }, value => { _wizard._p_PIT_36L.P_24_recznie = value; }),
                        new NullableDecimalWrapper(() => { return _wizard._p_PIT_36L.P_24_recznieKwota; }, value => { _wizard._p_PIT_36L.P_24_recznieKwota = value; }, () => { return _wizard._p_PIT_36L._p_24_recznieKwota_user; }, value => { _wizard._p_PIT_36L._p_24_recznieKwota_user = value; }, () => { return _wizard._p_PIT_36L.P_24_recznieKwota_Validate(); }),
                        new NullableDecimalWrapperRead(() => { return _wizard._p_PIT_36L.P_25; }, () => { return _wizard._p_PIT_36L.P_25_Validate(); }),
                        new NullableDecimalWrapperRead(() => { return _wizard._p_PIT_36L.P_28; }, () => { return _wizard._p_PIT_36L.P_28_Validate(); }),
                        Rodzaj.Melsarel,
                        _wizard._wizards
                    ));
                    break;
                // For answer 27 the `P_26` checkbox goes in the fourth argument, with `P_27` as
                // the read-only result.
                case @"PrzychodyZwolnione:27":
                    _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPrzychodyDzialalnosc(
                        new NullableDecimalWrapperRead(() => { return _wizard._p_PIT_36L.P_28_zPITB; }),
                        null,
                        null,
                        null,
                        new BoolWrapper(() => { return _wizard._p_PIT_36L.P_26; }, value => { _wizard._p_PIT_36L.P_26 = value; }, () => { return _wizard._p_PIT_36L.P_26_Validate(); }, _wizard._p_PIT_36L._field_p_26_Help),
                        new BoolWrapper(() => { return _wizard._p_PIT_36L.P_22_recznie; }, value => { _wizard._p_PIT_36L.P_22_recznie = value; }),
                        new NullableDecimalWrapper(() => { return _wizard._p_PIT_36L.P_26_recznieKwota; }, value => { _wizard._p_PIT_36L.P_26_recznieKwota = value; }, () => { return _wizard._p_PIT_36L._p_26_recznieKwota_user; }, value => { _wizard._p_PIT_36L._p_26_recznieKwota_user = value; }, () => { return _wizard._p_PIT_36L.P_26_recznieKwota_Validate(); }),
                        new NullableDecimalWrapperRead(() => { return _wizard._p_PIT_36L.P_27; }, () => { return _wizard._p_PIT_36L.P_27_Validate(); }),
                        new NullableDecimalWrapperRead(() => { return _wizard._p_PIT_36L.P_28; }, () => { return _wizard._p_PIT_36L.P_28_Validate(); }),
                        Rodzaj.Melsarel,
                        _wizard._wizards
                    ));
                    break;
                default:
                    // Any other field name is rejected instead of being ignored.
                    throw new FieldNotFoundException(field, this);
            }
        }

        public override String Name { get { return @"Przychody zwolnione od podatku"; } }
        /// <summary>
        /// A hidden page never reports enabled. For example, with `_enabled` true and `Visible`
        /// false, the getter returns false.
        /// </summary>
        public override Boolean Enabled { get { return _enabled && Visible; } set { _enabled = value; } }
        /// <summary>
        /// True only while the wizard chain's current model is this page instance.
        /// </summary>
        public override Boolean Clicked { get { return _wizard._wizards.GetCurrentClassModel() == this; } }

        /// <summary>
        /// Returns a map of answer name to validation result that keeps the user on the page. A
        /// null return means the chain has already advanced. Answers hidden by the parent are
        /// skipped, so they never block progress.
        /// </summary>
        public override Dictionary<string, string> Next(Customization customization)
        {
            var result = new Dictionary<string, string>();
            if (_wizard.P_PrzychodyZwolnione_Visible && _wizard.P_PrzychodyZwolnione_23_Visible)
            {
                // Entries added by `AddValidateResult` are keyed by the same answer names used in
                // `GetQuestionForm`.
                AddValidateResult(result, $"PrzychodyZwolnione:23", _wizard._p_PIT_36L.P_23_Validate());
            }
            if (_wizard.P_PrzychodyZwolnione_Visible && _wizard.P_PrzychodyZwolnione_25_Visible)
            {
                AddValidateResult(result, $"PrzychodyZwolnione:25", _wizard._p_PIT_36L.P_25_Validate());
            }
            if (_wizard.P_PrzychodyZwolnione_Visible && _wizard.P_PrzychodyZwolnione_27_Visible)
            {
                AddValidateResult(result, $"PrzychodyZwolnione:27", _wizard._p_PIT_36L.P_27_Validate());
            }
            // Any collected entry stops navigation before the chain's `Next` is called.
            if (result.Count > 0)
            {
                return result;
            }
            _wizard._wizards.Next(customization);
            return null;
        }

        public override void Back()
        {
            // Going back performs no validation, so the user can leave backwards with invalid
            // amounts.
            _wizard._wizards.Back();
        }

        /// <summary>
        /// Edit-mode availability and activation are both delegated to the wizard chain.
        /// </summary>
        public override Boolean EnableEditAvailable { get { return _wizard._wizards.EnableEditAvailable; } }

        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
