/*
 * Presents the "PITO" page of the internet deduction sub-wizard: it builds four question groups
 * from the wizard's state, which are a four-way radio choice, an amount block and two message-only
 * groups. It also writes user answers back into that same wizard object. GetQuestionForm reads the
 * wizard's fields. SetValue writes one field, clears the shared cache, then rereads everything and
 * returns one update per question and answer. Next validates the amounts only while their group is
 * visible and otherwise hands navigation to the shared wizard collection.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Forms;
using Common.Wizards;

namespace Model.WizardsWizard
{
    public class QuestionForm_SubWizardPITOOdliczeniaInternet_PITO : AQuestionForm
    {
        /// <summary>
        /// Owns all the state this form shows and edits; the form keeps no copies, so every read
        /// and write goes straight to the wizard's fields.
        /// </summary>
        private Wizard_SubWizardPITOOdliczeniaInternet _wizard;
        /// <summary>
        /// Only half of Enabled: the stored flag is combined with Visible on every read.
        /// </summary>
        private bool _enabled;

        public QuestionForm_SubWizardPITOOdliczeniaInternet_PITO(Wizard_SubWizardPITOOdliczeniaInternet wizard)
        {
            this._wizard = wizard;
        }

        public override AWizard Parent
        {
            get { return _wizard; }
        }

        /// <summary>
        /// The form counts as visible while any one of its four groups is visible; when none are,
        /// Enabled also reports false whatever _enabled holds.
        /// </summary>
        public override bool Visible
        {
            get {  return
                _wizard.P_Wybierz_Visible ||
                _wizard.P_Kwoty_Visible ||
                _wizard.P_BrakUlgi_Visible ||
                _wizard.P_Blokada_Visible;
            }
        }

        /// <summary>
        /// Builds a new list on every call from current wizard values, so nothing here has to be
        /// invalidated after SetValue.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            List<QuestionDefinition> questions = new List<QuestionDefinition>(4);

            // #1
            QuestionDefinition q = new QuestionDefinition
            (
                "Wybierz",
                _wizard.P_Wybierz_DisplayText,
                "",
                _wizard.P_Wybierz_Visible,
                1
            );
            // Each radio's value is "true" only when the stored choice equals its option, so at
            // most one of the four shows as selected.
            q.AddAnswer(new AnswerDefinition
            (
                "Sposob:NieOdliczam",
                _wizard._p_PITO_Wybierz_Sposob == Common.Forms.UlgaInternetNowa.NieOdliczam ? "true" : "false",
                "nie odliczam ulgi internetowej",
                AnswerType.Radio
            ));
            q.AddAnswer(new AnswerDefinition
            (
                "Sposob:PoRazPierwszy",
                _wizard._p_PITO_Wybierz_Sposob == Common.Forms.UlgaInternetNowa.PoRazPierwszy ? "true" : "false",
                "po raz pierwszy odliczam ulgę internetową",
                AnswerType.Radio,
                "Odliczenie z tytułu użytkowania sieci Internet przysługuje wyłącznie w kolejno po sobie następujących dwóch latach podatkowych, jeżeli w okresie poprzedzającym te lata nie korzystał z tego odliczenia"
            ));
            q.AddAnswer(new AnswerDefinition
            (
                "Sposob:PoRazDrugi",
                _wizard._p_PITO_Wybierz_Sposob == Common.Forms.UlgaInternetNowa.PoRazDrugi ? "true" : "false",
                _wizard.P_Wybierz_Sposob_Sposob_PoRazDrugi_DisplayText,
                AnswerType.Radio,
                "Odliczenie z tytułu użytkowania sieci Internet przysługuje wyłącznie w kolejno po sobie następujących dwóch latach podatkowych, jeżeli w okresie poprzedzającym te lata nie korzystał z tego odliczenia"
            ));
            q.AddAnswer(new AnswerDefinition
            (
                "Sposob:OdliczoneLataPoprzednie",
                _wizard._p_PITO_Wybierz_Sposob == Common.Forms.UlgaInternetNowa.OdliczoneLataPoprzednie ? "true" : "false",
                "odliczałem ulgę internetową w roku ubiegłym i latach poprzednich",
                AnswerType.Radio
            ));
            questions.Add(q);
            // #2
            q = new QuestionDefinition
            (
                "Kwoty",
                "",
                "",
                _wizard.P_Kwoty_Visible,
                2
            );
            // The stored amount is rendered in currency format, and the help text is null when no
            // wrapper is set.
            q.AddAnswer(new AnswerDefinition
            (
                "Kwoty:Odliczenie",
                _wizard._p_PITO_Kwoty_Odliczenie.ToString(FieldType.Currency),
                "Proszę podać łączną kwotę wydatków na Internet:",
                AnswerType.Decimal, _wizard._p_PITO_Kwoty_Odliczenie_Wrapper?.GetHelp()
            ));
            // This form never assigns _p_PITO_Kwoty_Razem, and SetValue rejects this name, so the
            // value shown here is only read.
            q.AddAnswer(new AnswerDefinition
            (
                "Kwoty:Razem",
                _wizard._p_PITO_Kwoty_Razem.ToString(FieldType.Currency),
                "Kwota możliwa do odliczenia:",
                AnswerType.Decimal, _wizard._p_PITO_Kwoty_Razem_Wrapper?.GetHelp(),
                false, false
            ));
            questions.Add(q);
            // #3
            q = new QuestionDefinition
            (
                "BrakUlgi",
                "Ulga internetowa nie może zostać odliczona",
                "",
                _wizard.P_BrakUlgi_Visible,
                0
            );
            questions.Add(q);
            // #4
            q = new QuestionDefinition
            (
                "Blokada",
                "To pole należy uzupełniać tylko na pierwszym załączniku PIT/O",
                "",
                _wizard.P_Blokada_Visible,
                0
            );
            questions.Add(q);

            return questions;
        }

        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Normalizes the input so " true " and "True" both compare equal to "TRUE"; value must
            // not be null. The stored user text for the amount is the normalized form, not the raw
            // input.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
            switch (name)
            {
                case "Sposob:NieOdliczam":
                case "Sposob:PoRazPierwszy":
                case "Sposob:PoRazDrugi":
                case "Sposob:OdliczoneLataPoprzednie":
                    {
                        // Maps the radio name to an index 0..3 so one switch can choose the
                        // resulting option.
                        int sposobI;
                        if (name == "Sposob:NieOdliczam") sposobI = 0;
                        else if (name == "Sposob:PoRazPierwszy") sposobI = 1;
                        else if (name == "Sposob:PoRazDrugi") sposobI = 2;
                        else sposobI = 3;

                        // A non-empty value other than "TRUE" moves the choice to the next option
                        // in the cycle NieOdliczam, PoRazPierwszy, PoRazDrugi,
                        // OdliczoneLataPoprzednie, then back to NieOdliczam. For example,
                        // "Sposob:PoRazDrugi" set to "false" stores OdliczoneLataPoprzednie.
                        if (value != string.Empty)
                        {
                            switch (sposobI)
                            {
                                case 0:
                                    _wizard._p_PITO_Wybierz_Sposob = value == "TRUE" ? Common.Forms.UlgaInternetNowa.NieOdliczam : Common.Forms.UlgaInternetNowa.PoRazPierwszy;
                                    break;
                                case 1:
                                    _wizard._p_PITO_Wybierz_Sposob = value == "TRUE" ? Common.Forms.UlgaInternetNowa.PoRazPierwszy : Common.Forms.UlgaInternetNowa.PoRazDrugi;
                                    break;
                                case 2:
                                    _wizard._p_PITO_Wybierz_Sposob = value == "TRUE" ? Common.Forms.UlgaInternetNowa.PoRazDrugi : Common.Forms.UlgaInternetNowa.OdliczoneLataPoprzednie;
                                    break;
                                case 3:
                                    _wizard._p_PITO_Wybierz_Sposob = value == "TRUE" ? Common.Forms.UlgaInternetNowa.OdliczoneLataPoprzednie : Common.Forms.UlgaInternetNowa.NieOdliczam;
                                    break;
                            }
                        }
                        else
                        {
                            // An empty value resets the choice to NieOdliczam, whichever of the
                            // four radios was sent.
                            _wizard._p_PITO_Wybierz_Sposob = UlgaInternetNowa.NieOdliczam;
                        }
                    }
                    break;
                case "Kwoty:Odliczenie":
                    // Parsed into a currency NullableDecimal; the text is also kept in
                    // _p_PITO_Kwoty_Odliczenie_user so GetUserValue can return what was entered.
                    _wizard._p_PITO_Kwoty_Odliczenie = new NullableDecimal(FieldType.Currency, value);
                    _wizard._p_PITO_Kwoty_Odliczenie_user = value;
                    break;
                // Any other name throws, including "Kwoty:Razem".
                default: throw new FieldNotFoundException(name, this);
            }

            // Runs after the field is written and before any visibility or amount property is read
            // for the updates below, so these steps must stay in this order.
            _wizard._wizards.ClearCache();

            // Ten updates follow, one for every group and answer that GetQuestionForm builds, so
            // the caller can refresh visibility, values and validation in one pass.
            List<AnswerUpdate> updates = new List<AnswerUpdate>(11);

            updates.Add(new AnswerUpdate("Wybierz", _wizard.P_Wybierz_Visible));
            // All four radios carry the same validation result from the single choice wrapper, or
            // null when that wrapper is absent.
            updates.Add(new AnswerUpdate("Sposob:NieOdliczam", _wizard._p_PITO_Wybierz_Sposob == Common.Forms.UlgaInternetNowa.NieOdliczam ? "true" : "false", _wizard._p_PITO_Wybierz_Sposob_Wrapper?.Validate()));
            updates.Add(new AnswerUpdate("Sposob:PoRazPierwszy", _wizard._p_PITO_Wybierz_Sposob == Common.Forms.UlgaInternetNowa.PoRazPierwszy ? "true" : "false", _wizard._p_PITO_Wybierz_Sposob_Wrapper?.Validate()));
            updates.Add(new AnswerUpdate("Sposob:PoRazDrugi", _wizard._p_PITO_Wybierz_Sposob == Common.Forms.UlgaInternetNowa.PoRazDrugi ? "true" : "false", _wizard._p_PITO_Wybierz_Sposob_Wrapper?.Validate()));
            updates.Add(new AnswerUpdate("Sposob:OdliczoneLataPoprzednie", _wizard._p_PITO_Wybierz_Sposob == Common.Forms.UlgaInternetNowa.OdliczoneLataPoprzednie ? "true" : "false", _wizard._p_PITO_Wybierz_Sposob_Wrapper?.Validate()));
            updates.Add(new AnswerUpdate("Kwoty", _wizard.P_Kwoty_Visible));
            updates.Add(new AnswerUpdate("Kwoty:Odliczenie", _wizard._p_PITO_Kwoty_Odliczenie.ToString(FieldType.Currency), _wizard._p_PITO_Kwoty_Odliczenie_Wrapper?.Validate()));
            updates.Add(new AnswerUpdate("Kwoty:Razem", _wizard._p_PITO_Kwoty_Razem.ToString(FieldType.Currency), _wizard._p_PITO_Kwoty_Razem_Wrapper?.Validate()));
            updates.Add(new AnswerUpdate("BrakUlgi", _wizard.P_BrakUlgi_Visible));
            updates.Add(new AnswerUpdate("Blokada", _wizard.P_Blokada_Visible));

            return updates;
        }

        /// <summary>
        /// Only the entered amount has stored user text; every other name throws.
        /// </summary>
        public override string GetUserValue(string name)
        {
            switch (name)
            {
                case "Kwoty:Odliczenie": return _wizard._p_PITO_Kwoty_Odliczenie_user;
                default: throw new FieldNotFoundException(name, this);
            }
        }

        /// <summary>
        /// This page has no sub-wizard fields, so any click throws.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }

        public override string Name
        {
            get { return "PITO"; }
        }

        public override bool Enabled
        {
            get { return _enabled && Visible; }
            set { _enabled = value; }
        }

        public override bool Clicked
        {
            // True only when this exact instance, compared by reference, is the collection's
            // current class model.
            get { return this == _wizard._wizards.GetCurrentClassModel(); }
        }

        /// <summary>
        /// The radio choice isn't validated here; only the two amounts are checked, and only while
        /// their group is visible.
        /// </summary>
        public override Dictionary<string, string> Next(Common.Custom.Customization customization)
        {
            Dictionary<string, string> result = new Dictionary<string, string>();

            if (_wizard.P_Kwoty_Visible)
                AddValidateResult(result, "Kwoty:Odliczenie", _wizard._p_PITO_Kwoty_Odliczenie_Wrapper?.Validate());
            if (_wizard.P_Kwoty_Visible)
                AddValidateResult(result, "Kwoty:Razem", _wizard._p_PITO_Kwoty_Razem_Wrapper?.Validate());

            // If anything was added to the result, the errors are returned and the wizard stays on
            // this page. Otherwise navigation advances and null signals success.
            if (result.Count > 0)
                return result;
            _wizard._wizards.Next(customization);
            return null;
        }

        /// <summary>
        /// Navigation is owned entirely by the shared wizard collection.
        /// </summary>
        public override void Back()
        {
            _wizard._wizards.Back();
        }

        public override bool EnableEditAvailable
        {
            // Always reports false, yet EnableEdit below still forwards the call to the
            // collection.
            get { return false;  }
        }

        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
