/*
 * Maps a five-question PIT/D page onto fields kept in a Wizard_SubWizardEdytorPITD and moves
 * changes back into those fields. GetQuestionForm reads the wizard's current values, visibility
 * flags and help texts to build the question and answer definitions. SetValue normalises one
 * incoming answer, stores it, clears the shared wizard cache, and returns a refreshed value,
 * visibility and validation entry for every question and answer. Next validates only the visible
 * questions and moves the wizard collection forward when nothing fails. Back and EnableEdit hand
 * control straight to that collection.
 */
using Common;
using Common.Forms;
using Common.Wizards;
using System.Collections.Generic;
using System.Globalization;

namespace Model.WizardsWizard
{
    public class QuestionForm_SubWizardEdytorPITD_EdytorPITD : AQuestionForm
    {
        /// <summary>
        /// Holds no answer state of its own: every read and write goes to fields of this wizard or
        /// to its _wizards collection, so two forms built on the same wizard see each other's
        /// changes.
        /// </summary>
        private Wizard_SubWizardEdytorPITD _wizard;
        /// <summary>
        /// Starts as false and changes only through the Enabled setter; nothing else in this class
        /// reads it.
        /// </summary>
        private bool _enabled = false;
        public QuestionForm_SubWizardEdytorPITD_EdytorPITD(Wizard_SubWizardEdytorPITD wizard)
        {
            _wizard = wizard;
        }

        public override AWizard Parent
        {
            get { return _wizard; }
        }

        /// <summary>
        /// Builds the page from the wizard's current state on each call, so calling it again after
        /// SetValue shows stored values. The list capacity of 5 matches the five questions added. A
        /// help text is null whenever the matching wrapper is null.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            List<QuestionDefinition> list = new List<QuestionDefinition>(5);

            // #1
            QuestionDefinition question = new(
                name: "Osobno",
                displayText: "Zaznacz pole, jeżeli:",
                help: "",
                answersCount: 2
                );
            // Checkbox values come from bool.ToString, giving "True" or "False". SetValue
            // uppercases incoming text before bool.Parse, so "True", "true" and "TRUE" all read
            // back as the same value.
            question.AddAnswer(new AnswerDefinition(
                name: "Osobno:Melsarel",
                value: _wizard._p_EdytorPITD_Osobno_Melsarel.ToString(),
                displayText: "załączyłeś formularz PIT/D w innej deklaracji podatkowej, nie przygotowywanej w tym zestawie deklaracji",
                answerType: AnswerType.Checkbox,
                help: _wizard._p_EdytorPITD_Osobno_Melsarel_Wrapper?.GetHelp()
                ));
            question.AddAnswer(new AnswerDefinition(
                name: "Osobno:Malzonek",
                value: _wizard._p_EdytorPITD_Osobno_Malzonek.ToString(),
                displayText: "rozliczasz się ze swoim współmałżonkiem osobno i Twój współmałżonek załączył formularz PIT/D w swojej deklaracji",
                answerType: AnswerType.Checkbox,
                help: _wizard._p_EdytorPITD_Osobno_Malzonek_Wrapper?.GetHelp()
                ));
            list.Add(question);

            // #2
            question = new(
                name: "GdziePITD",
                displayText: "Do jakiej deklaracji podatkowej został dołączony formularz PIT/D?",
                help: "",
                visible: _wizard.P_GdziePITD_Visible,
                answersCount: 3
                );
            // The three radio answers share one enum field. At most one answer reads "true", and
            // when the field is EdytorPITD.None all three read "false".
            question.AddAnswer(new AnswerDefinition(
                name: "PitDw:PIT28",
                value: _wizard._p_EdytorPITD_GdziePITD_PitDw == EdytorPITD.PIT28 ? "true" : "false",
                displayText: "PIT-28",
                answerType: AnswerType.Radio,
                help: ""
                ));
            question.AddAnswer(new AnswerDefinition(
                name: "PitDw:PIT36",
                value: _wizard._p_EdytorPITD_GdziePITD_PitDw == EdytorPITD.PIT36 ? "true" : "false",
                displayText: "PIT-36",
                answerType: AnswerType.Radio,
                help: ""
                ));
            question.AddAnswer(new AnswerDefinition(
                name: "PitDw:PIT37",
                value: _wizard._p_EdytorPITD_GdziePITD_PitDw == EdytorPITD.PIT37 ? "true" : "false",
                displayText: "PIT-37",
                answerType: AnswerType.Radio,
                help: ""
                ));
            list.Add(question);

            // #3
            question = new(
               name: "DaneMałżonka",
               displayText: "Uzupełnij dane małżonka: identyfikator podatkowy (NIP lub PESEL), nazwisko, imię oraz urząd skarbowy do którego małżonek złożył załącznik PIT/D",
               help: "",
               visible: _wizard.P_DaneMalzonka_Visible,
               answersCount: 1
               );
            // A free-text answer, but SetValue stores it uppercased and trimmed, so after the
            // first edit the form shows the stored form of the text and not the exact keystrokes.
            question.AddAnswer(new AnswerDefinition(
                name: "DaneMałżonka:DaneMalzonka",
                value: _wizard._p_EdytorPITD_DaneMalzonka_DaneMalzonka,
                displayText: "Dane małżonka:",
                answerType: AnswerType.TextMultiline,
                help: _wizard._p_EdytorPITD_DaneMalzonka_DaneMalzonka_Wrapper?.GetHelp()
                ));
            list.Add(question);

            // #4
            question = new(
                name: "PrzekazanieUlgiDoPit28",
                displayText: "Wpisz dane z załącznika PIT/D złożonego w deklaracji podatkowej małżonka, dotyczące kwot odliczenia w PIT-28",
                help: "",
                visible: _wizard.P_PrzekazanieUlgiDoPit28_Visible,
                answersCount: 3
                );
            // Amounts are rendered with ToString(FieldType.Currency), the same formatting the
            // update list in SetValue uses. The form and later updates therefore show the same
            // text.
            question.AddAnswer(new AnswerDefinition(
                name: "PrzekazanieUlgiDoPit28:KwotaB1malzonkaPIT28",
                value: _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB1malzonkaPIT28.ToString(FieldType.Currency),
                displayText: "Kwota z części B.1.1 załącznika PIT/D poz. 14:",
                answerType: AnswerType.Decimal,
                help: _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB1malzonkaPIT28_Wrapper?.GetHelp()
                ));
            question.AddAnswer(new AnswerDefinition(
                name: "PrzekazanieUlgiDoPit28:KwotaB3malzonkaPIT28",
                value: _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB3malzonkaPIT28.ToString(FieldType.Currency),
                displayText: "Kwota z części B.3.1 załącznika PIT/D poz. 24:",
                answerType: AnswerType.Decimal,
                help: _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB3malzonkaPIT28_Wrapper?.GetHelp()
                ));
            question.AddAnswer(new AnswerDefinition(
                name: "PrzekazanieUlgiDoPit28:KwotaC2malzonkaPIT28",
                value: _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaC2malzonkaPIT28.ToString(FieldType.Currency),
                displayText: "Kwota z części C.2.1 załącznika PIT/D poz. 33:",
                answerType: AnswerType.Decimal,
                help: _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaC2malzonkaPIT28_Wrapper?.GetHelp()
                ));
            list.Add(question);

            // #5
            question = new(
                name: "PrzekazanieUlgiDoPit3637",
                displayText: _wizard.P_PrzekazanieUlgiDoPit3637_DisplayText,
                help: "",
                visible: _wizard.P_PrzekazanieUlgiDoPit3637_Visible,
                answersCount: 3
                );
            // Unlike the other four questions, its display text comes from the wizard and may
            // change with the wizard's state, not from a fixed string.
            question.AddAnswer(new AnswerDefinition(
                name: "PrzekazanieUlgiDoPit3637:KwotaB1malzonkaPIT3637",
                value: _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB1malzonkaPIT3637.ToString(FieldType.Currency),
                displayText: "Kwota z części B.1.1 załącznika PIT/D poz. 16:",
                answerType: AnswerType.Decimal,
                help: _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB1malzonkaPIT3637_Wrapper?.GetHelp()
                ));
            question.AddAnswer(new AnswerDefinition(
                name: "PrzekazanieUlgiDoPit3637:KwotaB3malzonkaPIT3637",
                value: _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB3malzonkaPIT3637.ToString(FieldType.Currency),
                displayText: "Kwota z części B.3.1 załącznika PIT/D poz. 26:",
                answerType: AnswerType.Decimal,
                help: _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB3malzonkaPIT3637_Wrapper?.GetHelp()
                ));
            question.AddAnswer(new AnswerDefinition(
                name: "PrzekazanieUlgiDoPit3637:KwotaC2malzonkaPIT3637",
                value: _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaC2malzonkaPIT3637.ToString(FieldType.Currency),
                displayText: "Kwota z części C.2.1 załącznika PIT/D poz. 35:",
                answerType: AnswerType.Decimal,
                help: _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaC2malzonkaPIT3637_Wrapper?.GetHelp()
                ));
            list.Add(question);

            // The question order here matches the order of entries in the update list SetValue
            // returns.
            return list;
        }

        /// <summary>
        /// Handles one changed answer, identified by its "question:answer" name, and returns a
        /// fresh snapshot of the whole page so the caller can redraw values, visibility and
        /// validation in one pass. The value must not be null, because ToUpper is called on it
        /// before anything else.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Uppercasing with the Polish culture maps letters such as "ż" to "Ż", and Trim
            // removes outer whitespace. For example, " true " becomes "TRUE" and " 12,50 " becomes
            // "12,50". Every branch below, including the free text and the raw amount copies, sees
            // only this normalised string.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

            switch (name)
            {
                case "Osobno:Melsarel":
                    // bool.Parse throws FormatException for anything other than true or false, so
                    // an empty checkbox value is rejected and not treated as false.
                    _wizard._p_EdytorPITD_Osobno_Melsarel = bool.Parse(value);
                    break;
                case "Osobno:Malzonek":
                    _wizard._p_EdytorPITD_Osobno_Malzonek = bool.Parse(value);
                    break;
                case "PitDw:PIT28":
                case "PitDw:PIT36":
                case "PitDw:PIT37":
                    // An empty value from any of the three radio answers clears the choice to
                    // EdytorPITD.None. This happens whichever radio answer sent it.
                    if (value == string.Empty)
                        _wizard._p_EdytorPITD_GdziePITD_PitDw = EdytorPITD.None;
                    else
                        switch (name)
                        {
                            case "PitDw:PIT28":
                                _wizard._p_EdytorPITD_GdziePITD_PitDw = value == "TRUE" ? EdytorPITD.PIT28 : EdytorPITD.PIT36;
                                break;
                            case "PitDw:PIT36":
                                _wizard._p_EdytorPITD_GdziePITD_PitDw = value == "TRUE" ? EdytorPITD.PIT36 : EdytorPITD.PIT37;
                                break;
                            case "PitDw:PIT37":
                                _wizard._p_EdytorPITD_GdziePITD_PitDw = value == "TRUE" ? EdytorPITD.PIT37 : EdytorPITD.PIT28;
                                break;
                        }
                    break;
                case "DaneMałżonka:DaneMalzonka":
                    // Stored exactly as normalised, so the spouse data keeps the uppercase form.
                    _wizard._p_EdytorPITD_DaneMalzonka_DaneMalzonka = value;
                    break;
                case "PrzekazanieUlgiDoPit28:KwotaB1malzonkaPIT28":
                    // Each amount is stored twice. The parsed Currency value feeds the form and
                    // the update list, and the _user string keeps the normalised text as entered,
                    // which GetUserValue returns later.
                    _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB1malzonkaPIT28 = new(FieldType.Currency, value);
                    _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB1malzonkaPIT28_user = value;
                    break;
                case "PrzekazanieUlgiDoPit28:KwotaB3malzonkaPIT28":
                    _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB3malzonkaPIT28 = new(FieldType.Currency, value);
                    _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB3malzonkaPIT28_user = value;
                    break;
                case "PrzekazanieUlgiDoPit28:KwotaC2malzonkaPIT28":
                    _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaC2malzonkaPIT28 = new(FieldType.Currency, value);
                    _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaC2malzonkaPIT28_user = value;
                    break;
                case "PrzekazanieUlgiDoPit3637:KwotaB1malzonkaPIT3637":
                    _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB1malzonkaPIT3637 = new(FieldType.Currency, value);
                    _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB1malzonkaPIT3637_user = value;
                    break;
                case "PrzekazanieUlgiDoPit3637:KwotaB3malzonkaPIT3637":
                    _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB3malzonkaPIT3637 = new(FieldType.Currency, value);
                    _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB3malzonkaPIT3637_user = value;
                    break;
                case "PrzekazanieUlgiDoPit3637:KwotaC2malzonkaPIT3637":
                    _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaC2malzonkaPIT3637 = new(FieldType.Currency, value);
                    _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaC2malzonkaPIT3637_user = value;
                    break;
                default:
                    // An unknown name throws here, before any wizard field is changed and before
                    // the cache is cleared.
                    throw new FieldNotFoundException(name, this);
            }

            // Runs after the new value is stored and before the update list reads visibility flags
            // and validation results, so the list is built only after the cache has been cleared.
            _wizard._wizards.ClearCache();

            // Holds seventeen entries, one for each of the five questions and twelve answers, in
            // the same order as GetQuestionForm.
            List<AnswerUpdate> list = new(17);
            // This question-level entry passes only the name. The other four question entries also
            // pass their visibility flag, because those questions can be hidden.
            list.Add(new AnswerUpdate("Osobno"));
            list.Add(new AnswerUpdate("Osobno:Melsarel", _wizard._p_EdytorPITD_Osobno_Melsarel.ToString(), _wizard._p_EdytorPITD_Osobno_Melsarel_Wrapper?.Validate()));
            list.Add(new AnswerUpdate("Osobno:Malzonek", _wizard._p_EdytorPITD_Osobno_Malzonek.ToString(), _wizard._p_EdytorPITD_Osobno_Malzonek_Wrapper?.Validate()));
            list.Add(new AnswerUpdate("GdziePITD", _wizard.P_GdziePITD_Visible));
            // All three radio entries use the same wrapper's Validate result, so a problem with
            // the choice is reported on each of them.
            list.Add(new AnswerUpdate("PitDw:PIT28", _wizard._p_EdytorPITD_GdziePITD_PitDw == EdytorPITD.PIT28 ? "true" : "false", _wizard._p_EdytorPITD_GdziePITD_PitDw_Wrapper?.Validate()));
            list.Add(new AnswerUpdate("PitDw:PIT36", _wizard._p_EdytorPITD_GdziePITD_PitDw == EdytorPITD.PIT36 ? "true" : "false", _wizard._p_EdytorPITD_GdziePITD_PitDw_Wrapper?.Validate()));
            list.Add(new AnswerUpdate("PitDw:PIT37", _wizard._p_EdytorPITD_GdziePITD_PitDw == EdytorPITD.PIT37 ? "true" : "false", _wizard._p_EdytorPITD_GdziePITD_PitDw_Wrapper?.Validate()));
            list.Add(new AnswerUpdate("DaneMałżonka", _wizard.P_DaneMalzonka_Visible));
            list.Add(new AnswerUpdate("DaneMałżonka:DaneMalzonka", _wizard._p_EdytorPITD_DaneMalzonka_DaneMalzonka, _wizard._p_EdytorPITD_DaneMalzonka_DaneMalzonka_Wrapper?.Validate()));
            list.Add(new AnswerUpdate("PrzekazanieUlgiDoPit28", _wizard.P_PrzekazanieUlgiDoPit28_Visible));
            list.Add(new AnswerUpdate("PrzekazanieUlgiDoPit28:KwotaB1malzonkaPIT28", _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB1malzonkaPIT28.ToString(FieldType.Currency), _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB1malzonkaPIT28_Wrapper?.Validate()));
            list.Add(new AnswerUpdate("PrzekazanieUlgiDoPit28:KwotaB3malzonkaPIT28", _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB3malzonkaPIT28.ToString(FieldType.Currency), _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB3malzonkaPIT28_Wrapper?.Validate()));
            list.Add(new AnswerUpdate("PrzekazanieUlgiDoPit28:KwotaC2malzonkaPIT28", _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaC2malzonkaPIT28.ToString(FieldType.Currency), _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaC2malzonkaPIT28_Wrapper?.Validate()));
            list.Add(new AnswerUpdate("PrzekazanieUlgiDoPit3637", _wizard.P_PrzekazanieUlgiDoPit3637_Visible));
            list.Add(new AnswerUpdate("PrzekazanieUlgiDoPit3637:KwotaB1malzonkaPIT3637", _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB1malzonkaPIT3637.ToString(FieldType.Currency), _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB1malzonkaPIT3637_Wrapper?.Validate()));
            list.Add(new AnswerUpdate("PrzekazanieUlgiDoPit3637:KwotaB3malzonkaPIT3637", _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB3malzonkaPIT3637.ToString(FieldType.Currency), _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB3malzonkaPIT3637_Wrapper?.Validate()));
            list.Add(new AnswerUpdate("PrzekazanieUlgiDoPit3637:KwotaC2malzonkaPIT3637", _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaC2malzonkaPIT3637.ToString(FieldType.Currency), _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaC2malzonkaPIT3637_Wrapper?.Validate()));

            return list;
        }

        /// <summary>
        /// Returns the raw normalised text last given to SetValue for one of the six amount fields.
        /// It serves no other answer: checkboxes, radios and spouse data all fall to the exception
        /// below.
        /// </summary>
        public override string GetUserValue(string name)
        {
            switch (name)
            {
                case "PrzekazanieUlgiDoPit28:KwotaB1malzonkaPIT28": return _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB1malzonkaPIT28_user;
                case "PrzekazanieUlgiDoPit28:KwotaB3malzonkaPIT28": return _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB3malzonkaPIT28_user;
                case "PrzekazanieUlgiDoPit28:KwotaC2malzonkaPIT28": return _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaC2malzonkaPIT28_user;
                case "PrzekazanieUlgiDoPit3637:KwotaB1malzonkaPIT3637": return _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB1malzonkaPIT3637_user;
                case "PrzekazanieUlgiDoPit3637:KwotaB3malzonkaPIT3637": return _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB3malzonkaPIT3637_user;
                case "PrzekazanieUlgiDoPit3637:KwotaC2malzonkaPIT3637": return _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaC2malzonkaPIT3637_user;
                default:
                    throw new FieldNotFoundException(name, this);
            }
        }

        /// <summary>
        /// The page has no sub-wizard fields, so every click name throws FieldNotFoundException.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            throw new FieldNotFoundException(field, this);
        }

        /// <summary>
        /// A fixed identifier for this page, independent of the question names.
        /// </summary>
        public override string Name
        {
            get
            {
                return "EdytorPITD";
            }
        }

        /// <summary>
        /// A plain stored flag. Setting it changes only _enabled and has no other effect here.
        /// </summary>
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
        /// True only when the wizard collection's current class model is this exact instance, which
        /// is a reference comparison and not an equal page built elsewhere.
        /// </summary>
        public override bool Clicked
        {
            get
            {
                return (this == _wizard._wizards.GetCurrentClassModel());
            }
        }

        /// <summary>
        /// Returns a map of answer names to validation results when something fails, and returns
        /// null after advancing. Hidden questions are skipped, so a stale value in a hidden field
        /// cannot block moving on.
        /// </summary>
        public override Dictionary<string, string>? Next(Common.Custom.Customization customization)
        {
            Dictionary<string, string> result = new();
            // Both checkboxes are validated every time, because the first question has no
            // visibility flag.
            AddValidateResult(result, "Osobno:Melsarel", _wizard._p_EdytorPITD_Osobno_Melsarel_Wrapper?.Validate());
            AddValidateResult(result, "Osobno:Malzonek", _wizard._p_EdytorPITD_Osobno_Malzonek_Wrapper?.Validate());
            if (_wizard.P_GdziePITD_Visible)
            {
                // The radio group is validated once, and any failure is recorded under the PIT-28
                // answer's name, not under whichever radio was chosen.
                AddValidateResult(result, "PitDw:PIT28", _wizard._p_EdytorPITD_GdziePITD_PitDw_Wrapper?.Validate());
            }
            if (_wizard.P_DaneMalzonka_Visible)
            {
                AddValidateResult(result, "DaneMałżonka:DaneMalzonka", _wizard._p_EdytorPITD_DaneMalzonka_DaneMalzonka_Wrapper?.Validate());
            }
            if (_wizard.P_PrzekazanieUlgiDoPit28_Visible)
            {
                // Each of the three PIT-28 amounts is checked under the same visibility flag, so
                // they are validated together or not at all. The PIT-36/37 amounts below follow
                // the same pattern.
                AddValidateResult(result, "PrzekazanieUlgiDoPit28:KwotaB1malzonkaPIT28", _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB1malzonkaPIT28_Wrapper?.Validate());
            }
            if (_wizard.P_PrzekazanieUlgiDoPit28_Visible)
            {
                AddValidateResult(result, "PrzekazanieUlgiDoPit28:KwotaB3malzonkaPIT28", _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB3malzonkaPIT28_Wrapper?.Validate());
            }
            if (_wizard.P_PrzekazanieUlgiDoPit28_Visible)
            {
                AddValidateResult(result, "PrzekazanieUlgiDoPit28:KwotaC2malzonkaPIT28", _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaC2malzonkaPIT28_Wrapper?.Validate());
            }
            if (_wizard.P_PrzekazanieUlgiDoPit3637_Visible)
            {
                AddValidateResult(result, "PrzekazanieUlgiDoPit3637:KwotaB1malzonkaPIT3637", _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB1malzonkaPIT3637_Wrapper?.Validate());
            }
            if (_wizard.P_PrzekazanieUlgiDoPit3637_Visible)
            {
                AddValidateResult(result, "PrzekazanieUlgiDoPit3637:KwotaB3malzonkaPIT3637", _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB3malzonkaPIT3637_Wrapper?.Validate());
            }
            if (_wizard.P_PrzekazanieUlgiDoPit3637_Visible)
            {
                AddValidateResult(result, "PrzekazanieUlgiDoPit3637:KwotaC2malzonkaPIT3637", _wizard._p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaC2malzonkaPIT3637_Wrapper?.Validate());
            }
            // Any entry in the map means at least one visible field returned a validation result,
            // and the caller gets the map without the wizard moving forward.
            if (result.Count > 0)
            {
                // jakieś nieprawidłowe pola, wychodzimy
                return result;
            }

            // Reached only when the map is empty. The collection advances with the given
            // customization, and null tells the caller there is nothing to show.
            _wizard._wizards.Next(customization);
            return null;
        }

        /// <summary>
        /// Goes back without validating or changing any stored answer.
        /// </summary>
        public override void Back()
        {
            _wizard._wizards.Back();
        }

        /// <summary>
        /// Always false for this page.
        /// </summary>
        public override bool EnableEditAvailable
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Hands the request straight to the wizard collection, which acts on it whatever
        /// EnableEditAvailable returns.
        /// </summary>
        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
