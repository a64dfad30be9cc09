/*
 * Presents one page of decimal questions for a sub-wizard and writes the answers straight into
 * fields of the Wizard_SubWizardPodatekInne that owns it. GetQuestionForm builds the page from
 * those fields. SetValue parses each edit into a NullableDecimal, keeps the normalized text as
 * well, clears the shared cache and returns a refreshed snapshot of every answer. GetUserValue
 * hands that stored text back. Next validates the answers currently in play and moves the shared
 * wizard sequence on only when nothing failed. The form holds no answer state itself; the parent
 * wizard and its shared _wizards object carry all of it, so several form instances over one wizard
 * see the same values.
 */
using System;
using System.Collections.Generic;

using Common;
using Common.Wizards;
using System.Globalization;

namespace Model.WizardsWizard
{
    /// <summary>
    /// Each answer key has the form "ZaliczkiInne:&lt;field&gt;". GetQuestionForm, SetValue,
    /// GetUserValue and Next each list the keys separately, so adding or renaming a field means
    /// changing all four.
    /// </summary>
    public class QuestionForm_SubWizardPodatekInne_PodatekInne : Common.Wizards.AQuestionForm
    {
        /// <summary>
        /// Owning wizard that holds every value, raw text, wrapper and visibility flag this form
        /// reads or writes; it is also the route to the shared _wizards object.
        /// </summary>
        private Wizard_SubWizardPodatekInne _wizard;

        /// <summary>
        /// Only backs Enabled. The constructor does not set it, so a new form starts disabled until
        /// a caller sets it.
        /// </summary>
        private bool _enabled;

        public QuestionForm_SubWizardPodatekInne_PodatekInne(Wizard_SubWizardPodatekInne wizard)
        {
            _wizard = wizard;
        }

        public override AWizard Parent => _wizard;

        /// <summary>
        /// Builds a single QuestionDefinition holding eleven answers, in the order they appear on
        /// screen. Ten are editable decimals. The last, Suma, has no case in SetValue, so it cannot
        /// be changed through this form. Each displayed value is the wizard's stored
        /// NullableDecimal formatted as a generic number.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            var pages = new List<QuestionDefinition>(1);

            // The page's title comes from the wizard's display-text property; the empty string and
            // the 11 are passed through unchanged to QuestionDefinition.
            var definition = new QuestionDefinition("ZaliczkiInne",
                _wizard.P_ZaliczkiInne_DisplayText,
                "",
                11
            );
            // Answers built with seven arguments carry no visibility flag. Answers built with
            // eight take a visibility property from the wizard as their sixth argument, so only
            // those can be hidden. Each prompt appends the wrapper's WizardFormReference, and each
            // help text comes from the wrapper. The ?. means a missing wrapper yields empty text
            // in the prompt and null help rather than an exception.
            definition.AddAnswer(new AnswerDefinition(
                    "ZaliczkiInne:zPIT11_prakt",
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_prakt.ToString(Common.Forms.FieldType.GenericNumber),
                $"Podaj sumę kwot pobranych zaliczek na podatek z tytułu praktyk absolwenckich lub staży uczniowskich{_wizard._p_PodatekInne_ZaliczkiInne_zPIT11_prakt_Wrapper?.WizardFormReference}:",
                AnswerType.Decimal,
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_prakt_Wrapper?.GetHelp(),
                false,
                true
                ));
            // Conditional answer: shown or hidden by P_ZaliczkiInne_zPIT11_prakt_26_Visible, which
            // SetValue re-sends after each edit.
            definition.AddAnswer(new AnswerDefinition(
                    "ZaliczkiInne:zPIT11_prakt_26",
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_prakt_26.ToString(Common.Forms.FieldType.GenericNumber),
                $"Podaj sumę kwot pobranych zaliczek na podatek z tytułu praktyk absolwenckich lub staży uczniowskich, otrzymanych przez melsarela do ukończenia 26. roku życia{_wizard._p_PodatekInne_ZaliczkiInne_zPIT11_prakt_26_Wrapper?.WizardFormReference}:",
                AnswerType.Decimal,
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_prakt_26_Wrapper?.GetHelp(),
                _wizard.P_ZaliczkiInne_zPIT11_prakt_26_Visible,
                false,
                true
                ));
            definition.AddAnswer(new AnswerDefinition(
                    "ZaliczkiInne:zPIT11_mac",
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_mac.ToString(Common.Forms.FieldType.GenericNumber),
                $"Podaj sumę kwot pobranych zaliczek na podatek z tytułu zasiłków macierzyńskich{_wizard._p_PodatekInne_ZaliczkiInne_zPIT11_mac_Wrapper?.WizardFormReference}:",
                AnswerType.Decimal,
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_mac_Wrapper?.GetHelp(),
                false,
                true
                ));
            definition.AddAnswer(new AnswerDefinition(
                    "ZaliczkiInne:zPIT11_mac_26",
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_mac_26.ToString(Common.Forms.FieldType.GenericNumber),
                $"Podaj sumę kwot pobranych zaliczek na podatek z tytułu zasiłków macierzyńskich, otrzymanych przez melsarela do ukończenia 26. roku życia{_wizard._p_PodatekInne_ZaliczkiInne_zPIT11_mac_26_Wrapper?.WizardFormReference}:",
                AnswerType.Decimal,
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_mac_26_Wrapper?.GetHelp(),
                _wizard.P_ZaliczkiInne_zPIT11_mac_26_Visible,
                false,
                true
                ));
            definition.AddAnswer(new AnswerDefinition(
                    "ZaliczkiInne:zPIT11_mac_E",
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_mac_E.ToString(Common.Forms.FieldType.GenericNumber),
                $"Podaj sumę kwot pobranych zaliczek na podatek z tytułu zasiłków macierzyńskich, otrzymanych przez melsarela od ukończenia wieku emerytalnego{_wizard._p_PodatekInne_ZaliczkiInne_zPIT11_mac_E_Wrapper?.WizardFormReference}:",
                AnswerType.Decimal,
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_mac_E_Wrapper?.GetHelp(),
                _wizard.P_ZaliczkiInne_zPIT11_mac_E_Visible,
                false,
                true
                ));
            definition.AddAnswer(new AnswerDefinition(
                    "ZaliczkiInne:zPIT11_inne",
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_inne.ToString(Common.Forms.FieldType.GenericNumber),
                $"Podaj sumę kwot pobranych zaliczek na podatek z innych źródeł{_wizard._p_PodatekInne_ZaliczkiInne_zPIT11_inne_Wrapper?.WizardFormReference}:",
                AnswerType.Decimal,
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_inne_Wrapper?.GetHelp(),
                false,
                true
                ));
            // The prompt text repeats the one used for zPIT11_mac_26; only the key and the stored
            // field set the two answers apart.
            definition.AddAnswer(new AnswerDefinition(
                    "ZaliczkiInne:zPIT40A11A_26",
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_26.ToString(Common.Forms.FieldType.GenericNumber),
                $"Podaj sumę kwot pobranych zaliczek na podatek z tytułu zasiłków macierzyńskich, otrzymanych przez melsarela do ukończenia 26. roku życia{_wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_26_Wrapper?.WizardFormReference}:",
                AnswerType.Decimal,
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_26_Wrapper?.GetHelp(),
                _wizard.P_ZaliczkiInne_zPIT40A11A_26_Visible,
                false,
                true
                ));
            definition.AddAnswer(new AnswerDefinition(
                    "ZaliczkiInne:zPIT40A11A_E",
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_E.ToString(Common.Forms.FieldType.GenericNumber),
                $"Podaj sumę kwot pobranych zaliczek na podatek z tytułu zasiłków macierzyńskich, otrzymanych przez melsarela od ukończenia wieku emerytalnego{_wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_E_Wrapper?.WizardFormReference}:",
                AnswerType.Decimal,
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_E_Wrapper?.GetHelp(),
                _wizard.P_ZaliczkiInne_zPIT40A11A_E_Visible,
                false,
                true
                ));
            // The prompt text repeats the one used for zPIT11_mac, but the value is stored in a
            // separate field.
            definition.AddAnswer(new AnswerDefinition(
                    "ZaliczkiInne:zPIT40A11A_R",
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_R.ToString(Common.Forms.FieldType.GenericNumber),
                $"Podaj sumę kwot pobranych zaliczek na podatek z tytułu zasiłków macierzyńskich{_wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_R_Wrapper?.WizardFormReference}:",
                AnswerType.Decimal,
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_R_Wrapper?.GetHelp(),
                false,
                true
                ));
            definition.AddAnswer(new AnswerDefinition(
                    "ZaliczkiInne:zPIT40A11A",
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A.ToString(Common.Forms.FieldType.GenericNumber),
                $"Podaj sumę kwot pobranych zaliczek na podatek z zasiłków pieniężnych z ubezpieczenia społecznego{_wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_Wrapper?.WizardFormReference}:",
                AnswerType.Decimal,
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_Wrapper?.GetHelp(),
                false,
                true
                ));

            // Total field: its final flag is false where every editable answer passes true, and it
            // has no prompt reference suffix. Its value is read from the wizard, not added up
            // here.
            definition.AddAnswer(new AnswerDefinition(
                "ZaliczkiInne:Suma",
                _wizard._p_PodatekInne_ZaliczkiInne_Suma.ToString(Common.Forms.FieldType.GenericNumber),
                $"Suma kwot pobranych zaliczek na podatek:",
                AnswerType.Decimal,
                _wizard._p_PodatekInne_ZaliczkiInne_Suma_Wrapper?.GetHelp(),
                false,
                false
                ));

            pages.Add(definition);

            return pages;
        }

        /// <summary>
        /// Stores one edited answer, then returns the state of every answer so the caller can
        /// redraw the page in one pass.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Normalizes the input before it is parsed or stored: upper-cased with Polish culture
            // rules, then trimmed. For example, " 12,5 " becomes "12,5". The value must not be
            // null, because ToUpper would throw before the switch is reached.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

            // Each case writes two things: the parsed NullableDecimal used for display and
            // validation, and the normalized text that GetUserValue returns later. The two must be
            // kept in step.
            switch(name)
            {
                case "ZaliczkiInne:zPIT11_prakt":
                    _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_prakt = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_prakt_user = value;
                    break;
                case "ZaliczkiInne:zPIT11_prakt_26":
                    _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_prakt_26 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_prakt_26_user = value;
                    break;
                case "ZaliczkiInne:zPIT11_mac":
                    _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_mac = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_mac_user = value;
                    break;
                case "ZaliczkiInne:zPIT11_mac_26":
                    _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_mac_26 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_mac_26_user = value;
                    break;
                case "ZaliczkiInne:zPIT11_mac_E":
                    _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_mac_E = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_mac_E_user = value;
                    break;
                case "ZaliczkiInne:zPIT11_inne":
                    _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_inne = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_inne_user = value;
                    break;
                case "ZaliczkiInne:zPIT40A11A_26":
                    _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_26 = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_26_user = value;
                    break;
                case "ZaliczkiInne:zPIT40A11A_E":
                    _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_E = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_E_user = value;
                    break;
                case "ZaliczkiInne:zPIT40A11A_R":
                    _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_R = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_R_user = value;
                    break;
                case "ZaliczkiInne:zPIT40A11A":
                    _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A = new Common.Forms.NullableDecimal(Common.Forms.FieldType.GenericNumber, value);
                    _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_user = value;
                    break;
                // Unknown keys throw FieldNotFoundException. The read-only "ZaliczkiInne:Suma"
                // also lands here.
                default:
                    throw new FieldNotFoundException(name, this);
            }

            // The shared cache is cleared after the new value is stored and before any update
            // below is built. That way the visibility flags, the validation results and the total
            // are all read after the change.
            _wizard._wizards.ClearCache();

            var updates = new List<AnswerUpdate>(16);
            // A name-only entry for the question itself comes first, followed by one entry per
            // answer in page order.
            updates.Add(new AnswerUpdate("ZaliczkiInne"));
            updates.Add(new AnswerUpdate("ZaliczkiInne:zPIT11_prakt",
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_prakt.ToString(Common.Forms.FieldType.GenericNumber),
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_prakt_Wrapper?.Validate()));
            // Conditional answers also re-send their visibility flag, so editing one field can
            // show or hide another in the same round trip.
            updates.Add(new AnswerUpdate("ZaliczkiInne:zPIT11_prakt_26",
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_prakt_26.ToString(Common.Forms.FieldType.GenericNumber),
                _wizard.P_ZaliczkiInne_zPIT11_prakt_26_Visible,
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_prakt_26_Wrapper?.Validate()));
            updates.Add(new AnswerUpdate("ZaliczkiInne:zPIT11_mac",
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_mac.ToString(Common.Forms.FieldType.GenericNumber),
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_mac_Wrapper?.Validate()));
            updates.Add(new AnswerUpdate("ZaliczkiInne:zPIT11_mac_26",
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_mac_26.ToString(Common.Forms.FieldType.GenericNumber),
                _wizard.P_ZaliczkiInne_zPIT11_mac_26_Visible,
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_mac_26_Wrapper?.Validate()));
            updates.Add(new AnswerUpdate("ZaliczkiInne:zPIT11_mac_E",
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_mac_E.ToString(Common.Forms.FieldType.GenericNumber),
                _wizard.P_ZaliczkiInne_zPIT11_mac_E_Visible,
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_mac_E_Wrapper?.Validate()));
            updates.Add(new AnswerUpdate("ZaliczkiInne:zPIT11_inne",
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_inne.ToString(Common.Forms.FieldType.GenericNumber),
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_inne_Wrapper?.Validate()));
            updates.Add(new AnswerUpdate("ZaliczkiInne:zPIT40A11A_26",
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_26.ToString(Common.Forms.FieldType.GenericNumber),
                _wizard.P_ZaliczkiInne_zPIT40A11A_26_Visible,
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_26_Wrapper?.Validate()));
            updates.Add(new AnswerUpdate("ZaliczkiInne:zPIT40A11A_E",
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_E.ToString(Common.Forms.FieldType.GenericNumber),
                _wizard.P_ZaliczkiInne_zPIT40A11A_E_Visible,
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_E_Wrapper?.Validate()));
            updates.Add(new AnswerUpdate("ZaliczkiInne:zPIT40A11A_R",
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_R.ToString(Common.Forms.FieldType.GenericNumber),
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_R_Wrapper?.Validate()));
            updates.Add(new AnswerUpdate("ZaliczkiInne:zPIT40A11A",
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A.ToString(Common.Forms.FieldType.GenericNumber),
                _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_Wrapper?.Validate()));
            // The total is refreshed on every edit, even though it cannot be edited itself.
            updates.Add(new AnswerUpdate("ZaliczkiInne:Suma",
                _wizard._p_PodatekInne_ZaliczkiInne_Suma.ToString(Common.Forms.FieldType.GenericNumber),
                _wizard._p_PodatekInne_ZaliczkiInne_Suma_Wrapper?.Validate()));

            return updates;
        }

        /// <summary>
        /// Returns the normalized text last stored by SetValue, not the formatted decimal. For
        /// example, after SetValue("ZaliczkiInne:zPIT11_mac", " 7,5 ") it returns "7,5".
        /// "ZaliczkiInne:Suma" and unknown keys throw.
        /// </summary>
        public override string GetUserValue(string name)
        {
            switch (name)
            {
                case "ZaliczkiInne:zPIT11_prakt":
                    return _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_prakt_user;
                case "ZaliczkiInne:zPIT11_prakt_26":
                    return _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_prakt_26_user;
                case "ZaliczkiInne:zPIT11_mac":
                    return _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_mac_user;
                case "ZaliczkiInne:zPIT11_mac_26":
                    return _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_mac_26_user;
                case "ZaliczkiInne:zPIT11_mac_E":
                    return _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_mac_E_user;
                case "ZaliczkiInne:zPIT11_inne":
                    return _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_inne_user;
                case "ZaliczkiInne:zPIT40A11A_26":
                    return _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_26_user;
                case "ZaliczkiInne:zPIT40A11A_E":
                    return _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_E_user;
                case "ZaliczkiInne:zPIT40A11A_R":
                    return _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_R_user;
                case "ZaliczkiInne:zPIT40A11A":
                    return _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_user;

                default:
                    throw new FieldNotFoundException(name, this);
            }
        }

        /// <summary>
        /// This page has no sub-wizard links, so any field name throws.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }

        /// <summary>
        /// Fixed name for this form, independent of the wizard instance.
        /// </summary>
        public override string Name { get => "PodatekInne"; }

        public override bool Enabled { get => _enabled; set => _enabled = value; }

        /// <summary>
        /// True only when the shared _wizards object reports this exact instance as its current
        /// model. An equal but different form does not count.
        /// </summary>
        public override bool Clicked => ReferenceEquals(this, _wizard._wizards.GetCurrentClassModel());

        /// <summary>
        /// Validates the answers and returns a dictionary of per-key results when any are added.
        /// Otherwise it advances the shared wizard and returns null. Callers must therefore read
        /// null as "moved on", not as "no data".
        /// </summary>
        public override Dictionary<string, string> Next(Common.Custom.Customization customization)
        {
            var result = new Dictionary<string, string>();
            base.AddValidateResult(result, "ZaliczkiInne:zPIT11_prakt", _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_prakt_Wrapper?.Validate());
            // Conditional answers are validated only while visible, so a hidden field's leftover
            // value cannot stop the step. Always-shown answers and the total are validated every
            // time.
            if (_wizard.P_ZaliczkiInne_zPIT11_prakt_26_Visible) { base.AddValidateResult(result, "ZaliczkiInne:zPIT11_prakt_26", _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_prakt_26_Wrapper?.Validate()); }
            base.AddValidateResult(result, "ZaliczkiInne:zPIT11_mac", _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_mac_Wrapper?.Validate());
            if (_wizard.P_ZaliczkiInne_zPIT11_mac_26_Visible) { base.AddValidateResult(result, "ZaliczkiInne:zPIT11_mac_26", _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_mac_26_Wrapper?.Validate()); }
            if (_wizard.P_ZaliczkiInne_zPIT11_mac_E_Visible) { base.AddValidateResult(result, "ZaliczkiInne:zPIT11_mac_E", _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_mac_E_Wrapper?.Validate()); }
            base.AddValidateResult(result, "ZaliczkiInne:zPIT11_inne", _wizard._p_PodatekInne_ZaliczkiInne_zPIT11_inne_Wrapper?.Validate());
            if (_wizard.P_ZaliczkiInne_zPIT40A11A_26_Visible) { base.AddValidateResult(result, "ZaliczkiInne:zPIT40A11A_26", _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_26_Wrapper?.Validate()); }
            if (_wizard.P_ZaliczkiInne_zPIT40A11A_E_Visible) { base.AddValidateResult(result, "ZaliczkiInne:zPIT40A11A_E", _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_E_Wrapper?.Validate()); }
            base.AddValidateResult(result, "ZaliczkiInne:zPIT40A11A_R", _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_R_Wrapper?.Validate());
            base.AddValidateResult(result, "ZaliczkiInne:zPIT40A11A", _wizard._p_PodatekInne_ZaliczkiInne_zPIT40A11A_Wrapper?.Validate());
            base.AddValidateResult(result, "ZaliczkiInne:Suma", _wizard._p_PodatekInne_ZaliczkiInne_Suma_Wrapper?.Validate());

            // The sequence moves on only when no validation result was added. Any single entry
            // keeps the user on this page.
            if (result.Count > 0)
            {
                return result;
            }
            else
            {
                _wizard._wizards.Next(customization);
                return null;
            }
        }

        /// <summary>
        /// Going back is handed to the shared wizard sequence with no validation, so leaving this
        /// page backwards never checks its answers.
        /// </summary>
        public override void Back()
        {
            _wizard._wizards.Back();
        }

        /// <summary>
        /// Always reports that editing is unavailable, yet EnableEdit below still forwards to the
        /// shared wizard. The two are independent.
        /// </summary>
        public override bool EnableEditAvailable { get => false; }

        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
