/*
 * Runs one step of a multi-step wizard that records the kinds of foreign income, the number of
 * countries for each income group, and whether the abolition relief is claimed. All answers are
 * fields on the Wizard_SMelsarel passed to the constructor, and the step only reads and writes
 * them. GetQuestionForm turns the current field values into question and answer definitions.
 * SetValue writes one answer back by its name, clears the wizard-wide cache, and then reports the
 * visibility, validity and value of every question on the step. Next resets answers to hidden
 * questions, validates the visible ones and advances through _wizard._wizards. Back and the edit
 * members hand straight over to that same object. Because the answer names appear in three places,
 * they must stay identical in each or an answer will not round-trip.
 */
using Common;
using Common.Custom;
using Common.Wizards;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Model.WizardsWizard
{
    /// <summary>
    /// A wizard step for a taxpayer's foreign income. All answers live in fields on
    /// Wizard_SMelsarel, and this class only maps named answers to those fields and back.
    /// </summary>
    public class QuestionForm_SMelsarel_Przychody_zagraniczne: AQuestionForm
    {
        /// <summary>
        /// The only holder of answer state for this step. Every read and write goes through it, so
        /// two forms built over the same wizard see each other's changes at once.
        /// </summary>
        private Wizard_SMelsarel _wizard;
        /// <summary>
        /// Backing flag for the Enabled setter. It starts as false until a caller sets it, and the
        /// getter combines it with Visible on every read.
        /// </summary>
        private bool _enabled;

        /// <summary>
        /// The wizard is kept by reference and not checked. A null wizard is accepted here and
        /// fails with a NullReferenceException on the first member that touches it.
        /// </summary>
        public QuestionForm_SMelsarel_Przychody_zagraniczne(Wizard_SMelsarel wizard)
        {
            _wizard = wizard;
        }

        /// <summary>
        /// Hands back the same wizard typed as AWizard, so code that works on AQuestionForm can
        /// reach the owner without knowing the concrete wizard type.
        /// </summary>
        public override AWizard Parent
        {
            get
            {
                return _wizard;
            }
        }

        /// <summary>
        /// The step is shown while at least one of its questions is visible, so it drops out of the
        /// wizard once every question is hidden.
        /// </summary>
        public override bool Visible
        {
            get
            {
                return (_wizard.P_Zagraniczne36_Visible
                    || _wizard.P_Zagraniczne36kraje_Visible
                    || _wizard.P_Zagraniczne36L_Visible
                    || _wizard.P_Zagraniczne36Lkraje_Visible
                    || _wizard.P_Zagraniczne38_Visible
                    || _wizard.P_Zagraniczne38kraje_Visible
                    || _wizard.P_Zagraniczne39_Visible
                    || _wizard.P_Zagraniczne39kraje_Visible
                    || _wizard.P_Ulga_Visible);
            }
        }

        /// <summary>
        /// Builds the nine questions in display order. Each checkbox answer is seeded with
        /// bool.ToString, so "True" or "False", and each radio answer with "true" or "false".
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            // The capacity of 9 matches the nine questions added below: Zagraniczne36,
            // Zagraniczne36kraje, Zagraniczne36L, Zagraniczne36Lkraje, Zagraniczne38,
            // Zagraniczne38kraje, Zagraniczne39, Zagraniczne39kraje and Ulga.
            var model = new List<QuestionDefinition>(9);

            #region Zagraniczne36
            // The last argument is passed as 7 here and as 1 for the other questions.
            var question = new QuestionDefinition("Zagraniczne36", "Wybierz źródła przychodów zagranicznych melsarela:", "", _wizard.P_Zagraniczne36_Visible, 7);
            // Answer names follow a "Question:Key" pattern, and the same literal must appear as a
            // case in SetValue and as an entry in its update list. The seeded "True" or "False" is
            // accepted back by SetValue because the value is upper-cased and bool.Parse ignores
            // case.
            question.AddAnswer(new AnswerDefinition("Zagraniczne36:Praca", _wizard._p_Przychody_zagraniczne_Zagraniczne36_Praca.ToString(), "etat - wynagrodzenie ze stosunku pracy", AnswerType.Checkbox, "", false, true));
            question.AddAnswer(new AnswerDefinition("Zagraniczne36:DzialalnoscGospodarczaSkala", _wizard._p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala.ToString(), "pozarolnicza działalność gospodarcza", AnswerType.Checkbox, "", false, true));
            question.AddAnswer(new AnswerDefinition("Zagraniczne36:ZlecenieDzielo", _wizard._p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo.ToString(), "działalność wykonywana osobiście (m.in. umowy zlecenie i o dzieło)", AnswerType.Checkbox, "", false, true));
            question.AddAnswer(new AnswerDefinition("Zagraniczne36:NajemDzierzawa", _wizard._p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa.ToString(), "najem lub dzierżawa", AnswerType.Checkbox, "", false, true));
            question.AddAnswer(new AnswerDefinition("Zagraniczne36:PrawaAutorskie", _wizard._p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie.ToString(), "prawa majątkowe (w tym autorskie)", AnswerType.Checkbox, "", false, true));
            question.AddAnswer(new AnswerDefinition("Zagraniczne36:Inne", _wizard._p_Przychody_zagraniczne_Zagraniczne36_Inne.ToString(), "inne źródła (w tym emerytury, renty, stypendia opodatkowane za granicą)", AnswerType.Checkbox, "", false, true));
            question.AddAnswer(new AnswerDefinition("Zagraniczne36:RentyEmerytury", _wizard._p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury.ToString(), "emerytury i renty nieopodatkowane za granicą i nie zwolnione od podatku w Polsce (wykazane w części E formularza PIT-11)", AnswerType.Checkbox, "", false, true));
            // The question is added only after all its answers, and the list order here is the
            // display order of the step.
            model.Add(question);

            // Visibility is read from the wizard when the list is built, so it is a snapshot.
            // Later changes reach the client through the updates that SetValue returns.
            question = new QuestionDefinition("Zagraniczne36kraje", "Wybierz w ilu krajach melsarel uzyskiwał wymienione powyżej przychody:", "", _wizard.P_Zagraniczne36kraje_Visible, 1);
            // The country count is stored as one integer per group, and the four radio buttons are
            // derived from it. A count of 2, for example, turns on only "Ile36:2".
            question.AddAnswer(new AnswerDefinition("Ile36:1", _wizard._p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 == 1 ? "true" : "false", "1", AnswerType.Radio, "", false, true));
            question.AddAnswer(new AnswerDefinition("Ile36:2", _wizard._p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 == 2 ? "true" : "false", "2", AnswerType.Radio, "", false, true));
            question.AddAnswer(new AnswerDefinition("Ile36:3", _wizard._p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 == 3 ? "true" : "false", "3", AnswerType.Radio, "", false, true));
            question.AddAnswer(new AnswerDefinition("Ile36:4", _wizard._p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 == 4 ? "true" : "false", "4", AnswerType.Radio, "", false, true));
            model.Add(question);
            #endregion

            #region Zagraniczne36L
            // The question text is empty, so the only wording the user sees comes from the single
            // checkbox label below. The same layout is used for Zagraniczne38 and Zagraniczne39.
            question = new QuestionDefinition("Zagraniczne36L", "", "", _wizard.P_Zagraniczne36L_Visible, 1);
            question.AddAnswer(new AnswerDefinition("Zagraniczne36L:DzialalnoscGospodarczaLiniowy", _wizard._p_Przychody_zagraniczne_Zagraniczne36L_DzialalnoscGospodarczaLiniowy.ToString(), "Pozarolnicza działalność gospodarcza za granicą - podatek liniowy", AnswerType.Checkbox, "", false, true));
            model.Add(question);

            // The radio buttons use the prefix "Ile36L", which differs from "Ile36". This keeps
            // the two groups apart in the SetValue switch even though both offer the numbers 1 to
            // 4.
            question = new QuestionDefinition("Zagraniczne36Lkraje", "Wybierz w ilu krajach melsarel uzyskiwał nie zwolnione od opodatkowania", "", _wizard.P_Zagraniczne36Lkraje_Visible, 1);
            question.AddAnswer(new AnswerDefinition("Ile36L:1", _wizard._p_Przychody_zagraniczne_Zagraniczne36Lkraje_Ile36L == 1 ? "true" : "false", "1", AnswerType.Radio, "", false, true));
            question.AddAnswer(new AnswerDefinition("Ile36L:2", _wizard._p_Przychody_zagraniczne_Zagraniczne36Lkraje_Ile36L == 2 ? "true" : "false", "2", AnswerType.Radio, "", false, true));
            question.AddAnswer(new AnswerDefinition("Ile36L:3", _wizard._p_Przychody_zagraniczne_Zagraniczne36Lkraje_Ile36L == 3 ? "true" : "false", "3", AnswerType.Radio, "", false, true));
            question.AddAnswer(new AnswerDefinition("Ile36L:4", _wizard._p_Przychody_zagraniczne_Zagraniczne36Lkraje_Ile36L == 4 ? "true" : "false", "4", AnswerType.Radio, "", false, true));
            model.Add(question);
            #endregion

            #region Zagraniczne38
            // A single checkbox for sales of securities and similar instruments. Its country count
            // is asked separately in Zagraniczne38kraje below.
            question = new QuestionDefinition("Zagraniczne38", "", "", _wizard.P_Zagraniczne38_Visible, 1);
            question.AddAnswer(new AnswerDefinition("Zagraniczne38:PapieryWartosciowe", _wizard._p_Przychody_zagraniczne_Zagraniczne38_PapieryWartosciowe.ToString(), "zbycie papierów wartościowych, walut wirtualnych lub innych podobnych instrumentów finansowych", AnswerType.Checkbox, "", false, true));
            model.Add(question);

            // As with the other country questions, the four buttons are derived from one stored
            // integer. A stored 0 leaves all four off.
            question = new QuestionDefinition("Zagraniczne38kraje", "Wybierz w ilu krajach melsarel uzyskiwał przychody ze zbycia papierów wartościowych lub innych podobnych instrumentów finansowych", "", _wizard.P_Zagraniczne38kraje_Visible, 1);
            question.AddAnswer(new AnswerDefinition("Ile38:1", _wizard._p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 == 1 ? "true" : "false", "1", AnswerType.Radio, "", false, true));
            question.AddAnswer(new AnswerDefinition("Ile38:2", _wizard._p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 == 2 ? "true" : "false", "2", AnswerType.Radio, "", false, true));
            question.AddAnswer(new AnswerDefinition("Ile38:3", _wizard._p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 == 3 ? "true" : "false", "3", AnswerType.Radio, "", false, true));
            question.AddAnswer(new AnswerDefinition("Ile38:4", _wizard._p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 == 4 ? "true" : "false", "4", AnswerType.Radio, "", false, true));
            model.Add(question);
            #endregion

            #region Zagraniczne39
            // A single checkbox for paid sales of real estate. It is paired with the
            // Zagraniczne39kraje count that follows.
            question = new QuestionDefinition("Zagraniczne39", "", "", _wizard.P_Zagraniczne39_Visible, 1);
            question.AddAnswer(new AnswerDefinition("Zagraniczne39:ZbycieNieruchomosci", _wizard._p_Przychody_zagraniczne_Zagraniczne39_ZbycieNieruchomosci.ToString(), "odpłatne zbycie nieruchomości", AnswerType.Checkbox, "", false, true));
            model.Add(question);

            // The buttons read the Ile39 field. A count of 4, for example, turns on only
            // "Ile39:4".
            question = new QuestionDefinition("Zagraniczne39kraje", "Wybierz w ilu krajach melsarel uzyskiwał przychody z odpłatnego zbycia nieruchomości", "", _wizard.P_Zagraniczne39kraje_Visible, 1);
            question.AddAnswer(new AnswerDefinition("Ile39:1", _wizard._p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 == 1 ? "true" : "false", "1", AnswerType.Radio, "", false, true));
            question.AddAnswer(new AnswerDefinition("Ile39:2", _wizard._p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 == 2 ? "true" : "false", "2", AnswerType.Radio, "", false, true));
            question.AddAnswer(new AnswerDefinition("Ile39:3", _wizard._p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 == 3 ? "true" : "false", "3", AnswerType.Radio, "", false, true));
            question.AddAnswer(new AnswerDefinition("Ile39:4", _wizard._p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 == 4 ? "true" : "false", "4", AnswerType.Radio, "", false, true));
            model.Add(question);
            #endregion

            #region Ulga
            // This is the only answer on the step whose fifth argument is non-empty. It holds a
            // long explanatory text, while every other answer passes an empty string in that
            // position.
            question = new QuestionDefinition("Ulga", "Zaznacz czy melsarel korzysta z ulgi abolicyjnej:", "", _wizard.P_Ulga_Visible, 1);
            question.AddAnswer(new AnswerDefinition("Ulga:Abolicyjna", _wizard._p_Przychody_zagraniczne_Ulga_Abolicyjna.ToString(), "melsarel korzysta z ulgi abolicyjnej (ulga od podatku, o której mowa w art. 27g ustawy, rozliczana w PIT/O)", AnswerType.Checkbox, @"Ulga abolicyjna obejmuje osobę która w Polsce podlega nieograniczonemu obowiązkowi podatkowemu (jest polskim rezydentem podatkowym) i uzyskuje za granicą przynajmniej jeden z wymienionych przychodów (dochodów):
- ze stosunku pracy
- z działalności wykonywanej osobiście, 
- pozarolniczej działalności gospodarczej ( również objęci podatkiem liniowym i ryczałtem) lub 
- z majątkowych praw autorskich i praw pokrewnych (z określonymi wyłączeniami). 
Aby uniknąć konieczności płacenia podatku za ten sam dochód dwa razy – w Polsce i kraju zatrudnienia – stosowane są metody unikania podwójnego opodatkowania: metoda wyłączenia z progresją lub proporcjonalnego odliczenia. Z założenia, dla melsarela korzystniejszy jest pierwszy sposób, bo uzyskany za granicą dochód nie podlega opodatkowaniu w Polsce, a jedynie wpływa na stawkę podatku od dochodów uzyskanych w Polsce. W drugim przypadku czyli w metodzie proporcjonalnego odliczenia zagraniczne zarobki są opodatkowane w Polsce, a odliczyć można jedynie kwotę podatku zapłaconego za granicą.
Ulga abolicyjna ma na celu zrównanie sytuacji podatkowej melsarelów, uzyskujących dochody w krajach z niekorzystną metodą unikania opodatkowania (metoda proporcjonalnego odliczenie), z sytuacją melsarelów, którzy osiągają dochody w krajach z korzystną metodą wyłączenia z progresją.
Polski rezydent podatkowy jest to osoba, która większą część roku przebywa w Polsce albo w Polsce posiada centrum interesów życiowych lub gospodarczych. Przykładowo ktoś, kto ma w Polsce rodzinę bądź prowadzi biznes i dodatkowo podejmuje przez część roku pracę w innym kraju, jest polskim rezydentem podatkowym i to w Polsce powinien zapłacić podatek dochodowy od osób fizycznych.
Ulga abolicyjna ma zastosowanie dla melsarela zarabiającego w kraju, dla którego właściwa jest metoda proporcjonalnego odliczenia. Dzięki uldze można zmniejszyć kwotę podatku PIT do poziomu podatku wyliczonego za pomocą metody wyłączenia z progresją.", false, true));
            model.Add(question);
            #endregion

            // A new list is built on every call, so it reflects the field values at the moment of
            // the call. Building it changes no wizard state.
            return model;
        }

        /// <summary>
        /// Stores one answer by its field name and returns the refreshed state of the whole step.
        /// An unknown name throws FieldNotFoundException, and a checkbox value that is not a
        /// boolean makes bool.Parse throw.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // The value is upper-cased and trimmed before use, so " true " and "True" both match
            // "TRUE" in the country-count cases below. bool.Parse ignores case and surrounding
            // white space, so the checkbox cases accept the same inputs.
            value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

            // The name is matched exactly and is case-sensitive. Only the value is trimmed, so a
            // name with extra spaces falls through to the default case. A null value has already
            // thrown in ToUpper before this point.
            switch (name)
            {
                // For example, "true" becomes "TRUE", bool.Parse returns true, and the field is
                // set. The value is stored at once, before any validator runs, so a combination
                // that later fails validation is still kept. An empty value makes bool.Parse throw
                // a FormatException, and the field keeps its old value.
                case "Zagraniczne36:Praca": _wizard._p_Przychody_zagraniczne_Zagraniczne36_Praca = bool.Parse(value); break;
                case "Zagraniczne36:DzialalnoscGospodarczaSkala": _wizard._p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala = bool.Parse(value); break;
                case "Zagraniczne36:ZlecenieDzielo": _wizard._p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo = bool.Parse(value); break;
                case "Zagraniczne36:NajemDzierzawa": _wizard._p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa = bool.Parse(value); break;
                case "Zagraniczne36:PrawaAutorskie": _wizard._p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie = bool.Parse(value); break;
                case "Zagraniczne36:Inne": _wizard._p_Przychody_zagraniczne_Zagraniczne36_Inne = bool.Parse(value); break;
                case "Zagraniczne36:RentyEmerytury": _wizard._p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury = bool.Parse(value); break;
                // An empty value stores 0, which matches none of the radio buttons 1 to 4, so the
                // question shows no choice and its validator sees no answer.
                case "Ile36:1": _wizard._p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 = value == string.Empty ? 0 : (value == "TRUE" ? 1 : 2); break;
                // All four cases of the group write the same integer field, which is how the
                // buttons stay exclusive. Sending "true" for "Ile36:2" after "Ile36:3" stores 2
                // and replaces the earlier choice.
                case "Ile36:2": _wizard._p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 = value == string.Empty ? 0 : (value == "TRUE" ? 2 : 3); break;
                case "Ile36:3": _wizard._p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 = value == string.Empty ? 0 : (value == "TRUE" ? 3 : 4); break;
                case "Ile36:4": _wizard._p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 = value == string.Empty ? 0 : (value == "TRUE" ? 4 : 1); break;
                // The flat-tax activity checkbox is stored independently of its country count.
                // Ticking or clearing it leaves Ile36L unchanged.
                case "Zagraniczne36L:DzialalnoscGospodarczaLiniowy": _wizard._p_Przychody_zagraniczne_Zagraniczne36L_DzialalnoscGospodarczaLiniowy = bool.Parse(value); break;
                // This follows the same pattern as the Ile36 cases but writes the Ile36L field.
                // When a case is copied, both the name prefix and the target field must be changed
                // together.
                case "Ile36L:1": _wizard._p_Przychody_zagraniczne_Zagraniczne36Lkraje_Ile36L = value == string.Empty ? 0 : (value == "TRUE" ? 1 : 2); break;
                case "Ile36L:2": _wizard._p_Przychody_zagraniczne_Zagraniczne36Lkraje_Ile36L = value == string.Empty ? 0 : (value == "TRUE" ? 2 : 3); break;
                case "Ile36L:3": _wizard._p_Przychody_zagraniczne_Zagraniczne36Lkraje_Ile36L = value == string.Empty ? 0 : (value == "TRUE" ? 3 : 4); break;
                case "Ile36L:4": _wizard._p_Przychody_zagraniczne_Zagraniczne36Lkraje_Ile36L = value == string.Empty ? 0 : (value == "TRUE" ? 4 : 1); break;
                // Stored in the same way as the Zagraniczne36 checkboxes, through bool.Parse on
                // the upper-cased value.
                case "Zagraniczne38:PapieryWartosciowe": _wizard._p_Przychody_zagraniczne_Zagraniczne38_PapieryWartosciowe = bool.Parse(value); break;
                // Writes the Ile38 count. An empty value stores 0, and "true" for "Ile38:1" stores
                // 1.
                case "Ile38:1": _wizard._p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 = value == string.Empty ? 0 : (value == "TRUE" ? 1 : 2); break;
                case "Ile38:2": _wizard._p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 = value == string.Empty ? 0 : (value == "TRUE" ? 2 : 3); break;
                case "Ile38:3": _wizard._p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 = value == string.Empty ? 0 : (value == "TRUE" ? 3 : 4); break;
                case "Ile38:4": _wizard._p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 = value == string.Empty ? 0 : (value == "TRUE" ? 4 : 1); break;
                // The real estate checkbox, parsed in the same way as the other checkboxes.
                case "Zagraniczne39:ZbycieNieruchomosci": _wizard._p_Przychody_zagraniczne_Zagraniczne39_ZbycieNieruchomosci = bool.Parse(value); break;
                // Writes the Ile39 count. "true" for "Ile39:4", for example, stores 4.
                case "Ile39:1": _wizard._p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 = value == string.Empty ? 0 : (value == "TRUE" ? 1 : 2); break;
                case "Ile39:2": _wizard._p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 = value == string.Empty ? 0 : (value == "TRUE" ? 2 : 3); break;
                case "Ile39:3": _wizard._p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 = value == string.Empty ? 0 : (value == "TRUE" ? 3 : 4); break;
                case "Ile39:4": _wizard._p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 = value == string.Empty ? 0 : (value == "TRUE" ? 4 : 1); break;
                // The relief flag is the last field that SetValue can write.
                case "Ulga:Abolicyjna": _wizard._p_Przychody_zagraniczne_Ulga_Abolicyjna = bool.Parse(value); break;
                // An unknown name throws before any field is written or the cache is cleared, so a
                // failed call leaves the wizard state unchanged.
                default: throw new FieldNotFoundException(name, this);
            }

            // The wizard-wide cache is cleared before the visibility flags and validators are read
            // below, so the updates reflect the value just stored.
            _wizard._wizards.ClearCache();

            // Every question and answer on this step is reported after each change, not just the
            // one that changed, because one answer can change the visibility or the validity of
            // the others. The capacity matches the number of entries added below.
            var answerUpdate = new List<AnswerUpdate>(24);
            // Question entries carry visibility and, where a validator exists, its result. Answer
            // entries carry the current value as a string.
            answerUpdate.Add(new AnswerUpdate("Zagraniczne36", _wizard.P_Zagraniczne36_Visible, _wizard.QuestionForm_SMelsarel_Przychody_zagraniczne_Zagraniczne36_Validate()));
            // Checkbox values are reported through bool.ToString as "True" or "False", while the
            // radio buttons below are reported as lowercase "true" or "false". A client that
            // compares these strings must accept both forms.
            answerUpdate.Add(new AnswerUpdate("Zagraniczne36:Praca", _wizard._p_Przychody_zagraniczne_Zagraniczne36_Praca.ToString()));
            answerUpdate.Add(new AnswerUpdate("Zagraniczne36:DzialalnoscGospodarczaSkala", _wizard._p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala.ToString()));
            answerUpdate.Add(new AnswerUpdate("Zagraniczne36:ZlecenieDzielo", _wizard._p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo.ToString()));
            answerUpdate.Add(new AnswerUpdate("Zagraniczne36:NajemDzierzawa", _wizard._p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa.ToString()));
            answerUpdate.Add(new AnswerUpdate("Zagraniczne36:PrawaAutorskie", _wizard._p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie.ToString()));
            answerUpdate.Add(new AnswerUpdate("Zagraniczne36:Inne", _wizard._p_Przychody_zagraniczne_Zagraniczne36_Inne.ToString()));
            answerUpdate.Add(new AnswerUpdate("Zagraniczne36:RentyEmerytury", _wizard._p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury.ToString()));
            // The country question carries its own validator result, separate from the checkbox
            // question above, so each can be flagged on its own.
            answerUpdate.Add(new AnswerUpdate("Zagraniczne36kraje", _wizard.P_Zagraniczne36kraje_Visible, _wizard.QuestionForm_SMelsarel_Przychody_zagraniczne_Zagraniczne36kraje_Validate()));
            // Each radio button is reported as "true" only when the stored count equals its
            // number. This mirrors GetQuestionForm, so exactly one button is on, or none when the
            // count is outside 1 to 4.
            answerUpdate.Add(new AnswerUpdate("Ile36:1", _wizard._p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 == 1 ? "true" : "false"));
            answerUpdate.Add(new AnswerUpdate("Ile36:2", _wizard._p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 == 2 ? "true" : "false"));
            answerUpdate.Add(new AnswerUpdate("Ile36:3", _wizard._p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 == 3 ? "true" : "false"));
            answerUpdate.Add(new AnswerUpdate("Ile36:4", _wizard._p_Przychody_zagraniczne_Zagraniczne36kraje_Ile36 == 4 ? "true" : "false"));
            // Zagraniczne36L, Zagraniczne38, Zagraniczne39 and Ulga are reported with the
            // two-argument form. That form carries visibility but no validator result, which
            // matches Next, where these questions are not validated either.
            answerUpdate.Add(new AnswerUpdate("Zagraniczne36L", _wizard.P_Zagraniczne36L_Visible));
            answerUpdate.Add(new AnswerUpdate("Zagraniczne36L:DzialalnoscGospodarczaLiniowy", _wizard._p_Przychody_zagraniczne_Zagraniczne36L_DzialalnoscGospodarczaLiniowy.ToString()));
            // The Ile36L group is reported after its checkbox, in the same order as
            // GetQuestionForm builds it.
            answerUpdate.Add(new AnswerUpdate("Zagraniczne36Lkraje", _wizard.P_Zagraniczne36Lkraje_Visible, _wizard.QuestionForm_SMelsarel_Przychody_zagraniczne_Zagraniczne36Lkraje_Validate()));
            answerUpdate.Add(new AnswerUpdate("Ile36L:1", _wizard._p_Przychody_zagraniczne_Zagraniczne36Lkraje_Ile36L == 1 ? "true" : "false"));
            answerUpdate.Add(new AnswerUpdate("Ile36L:2", _wizard._p_Przychody_zagraniczne_Zagraniczne36Lkraje_Ile36L == 2 ? "true" : "false"));
            answerUpdate.Add(new AnswerUpdate("Ile36L:3", _wizard._p_Przychody_zagraniczne_Zagraniczne36Lkraje_Ile36L == 3 ? "true" : "false"));
            answerUpdate.Add(new AnswerUpdate("Ile36L:4", _wizard._p_Przychody_zagraniczne_Zagraniczne36Lkraje_Ile36L == 4 ? "true" : "false"));
            // This is the visibility of the securities checkbox question. Its country question
            // follows with its own visibility and validation.
            answerUpdate.Add(new AnswerUpdate("Zagraniczne38", _wizard.P_Zagraniczne38_Visible));
            answerUpdate.Add(new AnswerUpdate("Zagraniczne38:PapieryWartosciowe", _wizard._p_Przychody_zagraniczne_Zagraniczne38_PapieryWartosciowe.ToString()));
            answerUpdate.Add(new AnswerUpdate("Zagraniczne38kraje", _wizard.P_Zagraniczne38kraje_Visible, _wizard.QuestionForm_SMelsarel_Przychody_zagraniczne_Zagraniczne38kraje_Validate()));
            answerUpdate.Add(new AnswerUpdate("Ile38:1", _wizard._p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 == 1 ? "true" : "false"));
            answerUpdate.Add(new AnswerUpdate("Ile38:2", _wizard._p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 == 2 ? "true" : "false"));
            answerUpdate.Add(new AnswerUpdate("Ile38:3", _wizard._p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 == 3 ? "true" : "false"));
            answerUpdate.Add(new AnswerUpdate("Ile38:4", _wizard._p_Przychody_zagraniczne_Zagraniczne38kraje_Ile38 == 4 ? "true" : "false"));
            // This is the visibility of the real estate checkbox question. Its country question
            // follows with its own visibility and validation.
            answerUpdate.Add(new AnswerUpdate("Zagraniczne39", _wizard.P_Zagraniczne39_Visible));
            answerUpdate.Add(new AnswerUpdate("Zagraniczne39:ZbycieNieruchomosci", _wizard._p_Przychody_zagraniczne_Zagraniczne39_ZbycieNieruchomosci.ToString()));
            answerUpdate.Add(new AnswerUpdate("Zagraniczne39kraje", _wizard.P_Zagraniczne39kraje_Visible, _wizard.QuestionForm_SMelsarel_Przychody_zagraniczne_Zagraniczne39kraje_Validate()));
            answerUpdate.Add(new AnswerUpdate("Ile39:1", _wizard._p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 == 1 ? "true" : "false"));
            answerUpdate.Add(new AnswerUpdate("Ile39:2", _wizard._p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 == 2 ? "true" : "false"));
            answerUpdate.Add(new AnswerUpdate("Ile39:3", _wizard._p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 == 3 ? "true" : "false"));
            answerUpdate.Add(new AnswerUpdate("Ile39:4", _wizard._p_Przychody_zagraniczne_Zagraniczne39kraje_Ile39 == 4 ? "true" : "false"));
            // The relief question's visibility is read after the write, so ticking a source above
            // can show or hide it in the same response.
            answerUpdate.Add(new AnswerUpdate("Ulga", _wizard.P_Ulga_Visible));
            answerUpdate.Add(new AnswerUpdate("Ulga:Abolicyjna", _wizard._p_Przychody_zagraniczne_Ulga_Abolicyjna.ToString()));
            // The list is returned only after every value and flag has been read, so all entries
            // describe the same state.
            return answerUpdate;
        }

        /// <summary>
        /// This step has no user-entered free values, so every name is reported as not found.
        /// </summary>
        public override string GetUserValue(string name)
        {
            // This throws even for names the step does own, such as "Ulga:Abolicyjna". Callers get
            // answer values from GetQuestionForm or from the SetValue updates instead.
            throw new FieldNotFoundException(name, this);
        }

        /// <summary>
        /// This step opens no sub-wizards.
        /// </summary>
        public override void SubWizardClick(string field)
        {
            // This always throws, whatever field name is passed.
            throw new FieldNotFoundException(field, this);
        }



        public override string Name
        {
            // The name is a fixed display string and does not depend on any answer.
            get { return "Przychody zagraniczne"; }
        }

        /// <summary>
        /// The stored flag alone is not enough. The step also counts as disabled whenever it is not
        /// visible.
        /// </summary>
        public override bool Enabled
        {
            // For example, after Enabled is set to true while all nine visibility flags are false,
            // the property still reads false. It reads true as soon as one flag turns true,
            // without being set again.
            get { return _enabled && Visible; }
            set { _enabled = value; }
        }

        /// <summary>
        /// The step counts as clicked when it is the wizard's current model, compared by reference.
        /// </summary>
        public override bool Clicked
        {
            get
            {
                // The result is recomputed on each read, so it follows the wizard's current model
                // without this form being notified.
                return this == _wizard._wizards.GetCurrentClassModel();
            }
        }

        /// <summary>
        /// Answers to questions that are currently hidden are reset to false before validation, so
        /// a box ticked earlier and then hidden is not carried forward. The country counts are not
        /// reset here.
        /// </summary>
        public override Dictionary<string, string> Next(Customization customization)
        {
            // Visibility is read again for each line from the wizard properties. If
            // P_Zagraniczne36_Visible is false, all seven source checkboxes become false. These
            // resets happen before validation and stay in place even when validation then blocks
            // the move, so the cleared ticks are not restored.
            if (!_wizard.P_Zagraniczne36_Visible) { _wizard._p_Przychody_zagraniczne_Zagraniczne36_Praca = false; }
            if (!_wizard.P_Zagraniczne36_Visible) { _wizard._p_Przychody_zagraniczne_Zagraniczne36_DzialalnoscGospodarczaSkala = false; }
            if (!_wizard.P_Zagraniczne36_Visible) { _wizard._p_Przychody_zagraniczne_Zagraniczne36_ZlecenieDzielo = false; }
            if (!_wizard.P_Zagraniczne36_Visible) { _wizard._p_Przychody_zagraniczne_Zagraniczne36_NajemDzierzawa = false; }
            if (!_wizard.P_Zagraniczne36_Visible) { _wizard._p_Przychody_zagraniczne_Zagraniczne36_PrawaAutorskie = false; }
            if (!_wizard.P_Zagraniczne36_Visible) { _wizard._p_Przychody_zagraniczne_Zagraniczne36_Inne = false; }
            if (!_wizard.P_Zagraniczne36_Visible) { _wizard._p_Przychody_zagraniczne_Zagraniczne36_RentyEmerytury = false; }
            // The flat-tax, securities, real estate and relief checkboxes are each reset by their
            // own question's visibility flag, not by the flag of the step.
            if (!_wizard.P_Zagraniczne36L_Visible) { _wizard._p_Przychody_zagraniczne_Zagraniczne36L_DzialalnoscGospodarczaLiniowy = false; }
            if (!_wizard.P_Zagraniczne38_Visible) { _wizard._p_Przychody_zagraniczne_Zagraniczne38_PapieryWartosciowe = false; }
            if (!_wizard.P_Zagraniczne39_Visible) { _wizard._p_Przychody_zagraniczne_Zagraniczne39_ZbycieNieruchomosci = false; }
            if (!_wizard.P_Ulga_Visible) { _wizard._p_Przychody_zagraniczne_Ulga_Abolicyjna = false; }
            // Each visible "kraje" question and Zagraniczne36 is validated. A non-empty summary
            // stops the move, and the caller receives it in place of null.
            var summary = new Dictionary<string, string>();
            // A validator runs only when its question is visible, so a stored country count in a
            // hidden question never blocks the move. The order of the checks decides the order of
            // entries in the summary.
            if (_wizard.P_Zagraniczne36_Visible)
                AddValidateResult(summary, "Zagraniczne36", _wizard.QuestionForm_SMelsarel_Przychody_zagraniczne_Zagraniczne36_Validate());
            // The Ile36 count is validated here. A stored 0, which an empty value produces, gives
            // the validator no answer to accept.
            if (_wizard.P_Zagraniczne36kraje_Visible)
                AddValidateResult(summary, "Zagraniczne36kraje", _wizard.QuestionForm_SMelsarel_Przychody_zagraniczne_Zagraniczne36kraje_Validate());
            if (_wizard.P_Zagraniczne36Lkraje_Visible)
                AddValidateResult(summary, "Zagraniczne36Lkraje", _wizard.QuestionForm_SMelsarel_Przychody_zagraniczne_Zagraniczne36Lkraje_Validate());
            if (_wizard.P_Zagraniczne38kraje_Visible)
                AddValidateResult(summary, "Zagraniczne38kraje", _wizard.QuestionForm_SMelsarel_Przychody_zagraniczne_Zagraniczne38kraje_Validate());
            if (_wizard.P_Zagraniczne39kraje_Visible)
                AddValidateResult(summary, "Zagraniczne39kraje", _wizard.QuestionForm_SMelsarel_Przychody_zagraniczne_Zagraniczne39kraje_Validate());
            // Any validation message blocks navigation. The wizard advances only when every
            // visible question passes.
            if (summary.Count > 0)
                return summary;
            // Null signals success to the caller once the wizard has moved on.
            _wizard._wizards.Next(customization);
            return null;
        }

        /// <summary>
        /// Going back neither validates nor resets anything. Answers to hidden questions are kept
        /// until the next call to Next.
        /// </summary>
        public override void Back()
        {
            _wizard._wizards.Back();
        }

        /// <summary>
        /// This step has no edit flag of its own and only reports the wizard-level value.
        /// </summary>
        public override bool EnableEditAvailable { get { return _wizard._wizards.EnableEditAvailable; } }

        public override void EnableEdit()
        {
            // Hands straight over to the wizard, with no check against EnableEditAvailable in this
            // method.
            _wizard._wizards.EnableEdit();
        }


    }
}
