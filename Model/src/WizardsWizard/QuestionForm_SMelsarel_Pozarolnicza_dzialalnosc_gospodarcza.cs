/*
 * Shows one wizard page as five checkbox questions and keeps their answers in fields of the owning
 * Wizard_SMelsarel; the form itself holds only an enabled flag. GetQuestionForm builds the
 * questions from the current field values. SetValue writes one answer back, calls ClearCache on
 * the wizards object, then returns the checked state, visibility and validation of every question
 * and answer. Every checkbox group except the single PonioslStratyKtoreOdlicza box works as a
 * one-of-many choice stored in one field. Next clears a hidden answer, validates the visible
 * questions and moves on only when no messages come back, while Back and the edit calls pass
 * straight to the wizards object.
 */
using System;
using System.Collections.Generic;
using Common;
using Common.Custom;
using Common.Wizards;

namespace Model.WizardsWizard
{
    /// <summary>
    /// Holds no answer data of its own: every read and write goes through _wizard, so forms built
    /// on the same wizard see the same values.
    /// </summary>
    public class QuestionForm_SMelsarel_Pozarolnicza_dzialalnosc_gospodarcza : AQuestionForm
    {
        /// <summary>
        /// Owning wizard from the constructor; it stores every answer field, visibility flag and
        /// validator used here, and its _wizards member receives the navigation, cache-clearing and
        /// edit calls.
        /// </summary>
        private Wizard_SMelsarel _wizard;
        /// <summary>
        /// Backing flag for Enabled; it starts false, so the form reports disabled until a caller
        /// sets it.
        /// </summary>
        private bool _enabled;


        public QuestionForm_SMelsarel_Pozarolnicza_dzialalnosc_gospodarcza(Wizard_SMelsarel wizard)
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


        /// <summary>
        /// The page counts as visible when at least one of its five questions is visible, so it
        /// hides only when all five are hidden.
        /// </summary>
        public override bool Visible { get => _wizard.P_SposobOpodatkowania_Visible || _wizard.P_LiczbaDzialalnosciGospodarczych_Visible || _wizard.P_SpolkiCywilne_Visible || _wizard.P_PonioslStratyKtoreOdlicza_Visible || _wizard.P_KredytPodatkowy_Visible; }


        /// <summary>
        /// Builds the five questions in display order; each checkbox's initial state is the string
        /// "true" or "false", found by comparing the stored field with the value that box stands
        /// for.
        /// </summary>
        public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
        {
            List<QuestionDefinition> list = new List<QuestionDefinition>(5);// zapewnić wcześnie minimalną pojemność, bo potem mogą być problemy z wydajnością przy zwiększaniu pojemności.
            QuestionDefinition question;

            #region SposobOpodatkowania
            // Podatek holds "Skala", "Liniowy" or null; with null neither box starts checked.
            question = new QuestionDefinition("SposobOpodatkowania", @"Wybierz sposób opodatkowania pozarolniczej działalności gospodarczej prowadzonej przez melsarela:", "", _wizard.P_SposobOpodatkowania_Visible, 1);
            question.AddAnswer(new AnswerDefinition("Podatek:Skala", _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Skala" ? "true" : "false", @"podatek na zasadach ogólnych (progresywna skala podatkowa)", AnswerType.Checkbox, "Wybierają podatnicy, którzy w roku podatkowym uzyskali przychody z pozarolniczej działalności gospodarczej, opodatkowanej podatkiem na zasadach ogólnych według skali podatkowej 12% i 32% (PIT-36)."));
            // Only this answer in the group has its own visibility flag, so the linear option can
            // be hidden while the question stays shown.
            question.AddAnswer(new AnswerDefinition("Podatek:Liniowy", _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Liniowy" ? "true" : "false", @"podatek liniowy", AnswerType.Checkbox, "Wybierają podatnicy, którzy w roku podatkowym uzyskali przychody z pozarolniczej działalności gospodarczej, opodatkowanej podatkiem liniowym 19% (PIT-36L)", _wizard.P_SposobOpodatkowania_Podatek_Liniowy_Visible));
            list.Add(question);
            #endregion

            #region LiczbaDziałalnosciGospodarczych
            question = new QuestionDefinition("LiczbaDziałalnosciGospodarczych", @"Wybierz liczbę pozarolniczych działalności gospodarczych prowadzonych przez melsarela:", "", _wizard.P_LiczbaDzialalnosciGospodarczych_Visible, 1);
            question.AddAnswer(new AnswerDefinition("Liczba działalności gospodarczych:0", _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych == 0 ? "true" : "false", @"0", AnswerType.Checkbox));
            question.AddAnswer(new AnswerDefinition("Liczba działalności gospodarczych:1", _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych == 1 ? "true" : "false", @"1", AnswerType.Checkbox));
            list.Add(question);
            #endregion

            #region SpolkiCywilne
            // A stored count outside 0 to 2 leaves all three boxes unchecked.
            question = new QuestionDefinition("SpolkiCywilne", @"Wybierz liczbę spółek cywilnych w których melsarel jest wspólnikiem:", "", _wizard.P_SpolkiCywilne_Visible, 1);
            question.AddAnswer(new AnswerDefinition("Spółki cywilne:0", _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne == 0 ? "true" : "false", @"0", AnswerType.Checkbox));
            question.AddAnswer(new AnswerDefinition("Spółki cywilne:1", _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne == 1 ? "true" : "false", @"1", AnswerType.Checkbox));
            question.AddAnswer(new AnswerDefinition("Spółki cywilne:2", _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne == 2 ? "true" : "false", @"2", AnswerType.Checkbox));
            list.Add(question);
            #endregion

            #region PonioslStratyKtoreOdlicza
            question = new QuestionDefinition("PonioslStratyKtoreOdlicza", @"zaznacz, jeżeli melsarel chce odliczyć stratę z lat ubiegłych:", "", _wizard.P_PonioslStratyKtoreOdlicza_Visible, 1);
            // The state comes from bool.ToString, giving "True" or "False" rather than the
            // lower-case strings used elsewhere; SetValue reads it back with bool.Parse, which
            // ignores case.
            question.AddAnswer(new AnswerDefinition("PonioslStratyKtoreOdlicza:Tak", _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_PonioslStratyKtoreOdlicza_Tak.ToString(), @"w ciągu ostatnich pięciu lat melsarel poniósł straty z tytułu prowadzonej działalności, które chciałby teraz rozliczyć", AnswerType.Checkbox, ""));
            list.Add(question);
            #endregion

            #region KredytPodatkowy
            question = new QuestionDefinition("KredytPodatkowy", @"zaznacz, jeżeli melsarel:", "", _wizard.P_KredytPodatkowy_Visible, 1);
            // Answers are listed in the order 3, 1, 2, 0, and SetValue follows the same cycle when
            // a box is unchecked; only the 0 answer has no visibility flag of its own.
            question.AddAnswer(new AnswerDefinition("Kredyt podatkowy:3", _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy == 3 ? "true" : "false", @"korzystał w bieżącym roku podatkowym ze zwolnienia w płaceniu zaliczek na podstawie art. 44 ust. 7a", AnswerType.Checkbox, "", _wizard.P_KredytPodatkowy_Kredyt_podatkowy_3_Visible));
            question.AddAnswer(new AnswerDefinition("Kredyt podatkowy:1", _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy == 1 ? "true" : "false", @"korzystał w jednym z pięciu ostatnich lat ze zwolnienia w płaceniu zaliczek na podstawie art. 44 ust. 7a i chcesz dokonać w bieżącym rozliczeniu doliczenia na podstawie art. 44 ust. 7f", AnswerType.Checkbox, "", _wizard.P_KredytPodatkowy_Kredyt_podatkowy_1_Visible));
            question.AddAnswer(new AnswerDefinition("Kredyt podatkowy:2", _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy == 2 ? "true" : "false", @"korzystał w jednym z pięciu ostatnich lat ze zwolnienia w płaceniu zaliczek na podstawie art. 44 ust. 7a i chcesz dokonać w bieżącym rozliczeniu doliczenia na podstawie art. 44 ust. 7f", AnswerType.Checkbox, "", _wizard.P_KredytPodatkowy_Kredyt_podatkowy_2_Visible));
            question.AddAnswer(new AnswerDefinition("Kredyt podatkowy:0", _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy == 0 ? "true" : "false", @"nie korzystał ze zwolnienia w płaceniu zaliczek", AnswerType.Checkbox));
            list.Add(question);
            #endregion

            return list;
        }


        /// <summary>
        /// Applies one answer change by name and returns the refreshed state of the whole page, so
        /// the caller can redraw every question after any single change.
        /// </summary>
        public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
        {
            // Upper-casing with the Polish culture and trimming makes " true " and "True" both
            // equal "TRUE"; in the group cases any other non-empty text counts as unchecked.
            value = value.ToUpper(System.Globalization.CultureInfo.GetCultureInfo("pl-PL")).Trim();

            switch (name)
            {
                #region SposobOpodatkowania
                case "Podatek:Skala":
                case "Podatek:Liniowy":
                    // An empty value resets the group whichever box sent it; otherwise the inner
                    // switch dispatches on the box name.
                    switch (value == string.Empty ? string.Empty : name)
                    {
                        case "":
                            _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek = null;
                            break;
                        case "Podatek:Skala":
                            // Unchecking one of the two boxes selects the other, so a non-empty
                            // value never leaves the field null. For example Podatek:Skala with
                            // "FALSE" stores "Liniowy".
                            _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek = value == "TRUE" ? "Skala" : "Liniowy";
                            break;
                        case "Podatek:Liniowy":
                            _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek = value == "TRUE" ? "Liniowy" : "Skala";
                            break;
                    }
                    break;
                #endregion
                #region LiczbaDziałalnosciGospodarczych
                case "Liczba działalności gospodarczych:0":
                case "Liczba działalności gospodarczych:1":
                    switch (value == string.Empty ? string.Empty : name)
                    {
                        case "":
                            // Empty resets the count to 0, the same result as checking the 0 box.
                            _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych = 0;
                            break;
                        case "Liczba działalności gospodarczych:0":
                            _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych = value == "TRUE" ? 0 : 1;
                            break;
                        case "Liczba działalności gospodarczych:1":
                            _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych = value == "TRUE" ? 1 : 0;
                            break;
                    }
                    break;
                #endregion
                #region SpolkiCywilne
                case "Spółki cywilne:0":
                case "Spółki cywilne:1":
                case "Spółki cywilne:2":
                    switch (value == string.Empty ? string.Empty : name)
                    {
                        case "":
                            _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne = 0;
                            break;
                        case "Spółki cywilne:0":
                            // Unchecking moves to the next count in a cycle: 0 goes to 1, 1 to 2
                            // and 2 back to 0, so the group always ends with exactly one
                            // selection.
                            _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne = value == "TRUE" ? 0 : 1;
                            break;
                        case "Spółki cywilne:1":
                            _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne = value == "TRUE" ? 1 : 2;
                            break;
                        case "Spółki cywilne:2":
                            _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne = value == "TRUE" ? 2 : 0;
                            break;
                    }
                    break;
                #endregion
                #region PonioslStratyKtoreOdlicza
                case "PonioslStratyKtoreOdlicza:Tak":
                    // bool.Parse accepts the upper-cased "TRUE" or "FALSE" but throws
                    // FormatException on an empty or any other string, so this box has no reset
                    // case.
                    _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_PonioslStratyKtoreOdlicza_Tak = bool.Parse(value);
                    break;
                #endregion
                #region KredytPodatkowy
                case "Kredyt podatkowy:3":
                case "Kredyt podatkowy:1":
                case "Kredyt podatkowy:2":
                case "Kredyt podatkowy:0":
                    switch (value == string.Empty ? string.Empty : name)
                    {
                        case "":
                            _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy = 0;
                            break;
                        case "Kredyt podatkowy:3":
                            // Same cycle in display order: unchecking 3 gives 1, 1 gives 2, 2
                            // gives 0 and 0 gives 3. For example "Kredyt podatkowy:0" with "FALSE"
                            // stores 3.
                            _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy = value == "TRUE" ? 3 : 1;
                            break;
                        case "Kredyt podatkowy:1":
                            _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy = value == "TRUE" ? 1 : 2;
                            break;
                        case "Kredyt podatkowy:2":
                            _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy = value == "TRUE" ? 2 : 0;
                            break;
                        case "Kredyt podatkowy:0":
                            _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy = value == "TRUE" ? 0 : 3;
                            break;
                    }
                    break;
                #endregion
                default:
                    // An unknown name throws before any field or the cache is touched.
                    throw new FieldNotFoundException(name, this);
            }

            // Runs after the field is written and before any visibility or validation property
            // below is read.
            _wizard._wizards.ClearCache();


            // Seventeen updates are added, one per question header and one per answer, in display
            // order; the headers of the three validated questions also carry their validation
            // result, the other two carry only visibility.
            List<AnswerUpdate> answers = new List<AnswerUpdate>(10);
            answers.Add(new AnswerUpdate("SposobOpodatkowania", _wizard.P_SposobOpodatkowania_Visible, _wizard.QuestionForm_SMelsarel_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Validate()));
            answers.Add(new AnswerUpdate("Podatek:Skala", _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Skala" ? "true" : "false"));
            answers.Add(new AnswerUpdate("Podatek:Liniowy", _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Podatek == "Liniowy" ? "true" : "false", _wizard.P_SposobOpodatkowania_Podatek_Liniowy_Visible));
            answers.Add(new AnswerUpdate("LiczbaDziałalnosciGospodarczych", _wizard.P_LiczbaDzialalnosciGospodarczych_Visible));
            answers.Add(new AnswerUpdate("Liczba działalności gospodarczych:0", _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych == 0 ? "true" : "false"));
            answers.Add(new AnswerUpdate("Liczba działalności gospodarczych:1", _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych == 1 ? "true" : "false"));
            answers.Add(new AnswerUpdate("SpolkiCywilne", _wizard.P_SpolkiCywilne_Visible, _wizard.QuestionForm_SMelsarel_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Validate()));
            answers.Add(new AnswerUpdate("Spółki cywilne:0", _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne == 0 ? "true" : "false"));
            answers.Add(new AnswerUpdate("Spółki cywilne:1", _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne == 1 ? "true" : "false"));
            answers.Add(new AnswerUpdate("Spółki cywilne:2", _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne == 2 ? "true" : "false"));
            answers.Add(new AnswerUpdate("PonioslStratyKtoreOdlicza", _wizard.P_PonioslStratyKtoreOdlicza_Visible));
            answers.Add(new AnswerUpdate("PonioslStratyKtoreOdlicza:Tak", _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_PonioslStratyKtoreOdlicza_Tak.ToString()));
            answers.Add(new AnswerUpdate("KredytPodatkowy", _wizard.P_KredytPodatkowy_Visible, _wizard.QuestionForm_SMelsarel_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Validate()));
            answers.Add(new AnswerUpdate("Kredyt podatkowy:3", _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy == 3 ? "true" : "false", _wizard.P_KredytPodatkowy_Kredyt_podatkowy_3_Visible));
            answers.Add(new AnswerUpdate("Kredyt podatkowy:1", _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy == 1 ? "true" : "false", _wizard.P_KredytPodatkowy_Kredyt_podatkowy_1_Visible));
            answers.Add(new AnswerUpdate("Kredyt podatkowy:2", _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy == 2 ? "true" : "false", _wizard.P_KredytPodatkowy_Kredyt_podatkowy_2_Visible));
            answers.Add(new AnswerUpdate("Kredyt podatkowy:0", _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy == 0 ? "true" : "false"));


            return answers;
        }


        public override string GetUserValue(string name)
        {
            // Every name is rejected: the page exposes no user values through this method.
            throw new FieldNotFoundException(name, this);
        }


        public override void SubWizardClick(string  @field)
        {
            // Always throws; no field on this page opens a sub-wizard.
            throw new FieldNotFoundException(@field, this);
        }


        public override string Name { get => "Pozarolnicza działalność gospodarcza"; }


        public override bool Enabled { 
            // A form that is not visible is never enabled, whatever was last set; the setter only
            // stores the flag.
            get=> _enabled && this.Visible;
            set=> _enabled  = value;
        }


        public override bool Clicked
        {
            get
            {
                // Reference comparison: true only when the wizards object reports this very
                // instance as the current page.
                return this == _wizard._wizards.GetCurrentClassModel();
            }
        }


        public override Dictionary<string, string>? Next(Customization customization)
        {
            #region ukryte
            #region PonioslStratyKtoreOdlicza
            // A hidden loss-deduction answer is forced to false before validation, so a tick left
            // from when the question was visible is not kept.
            if  (!_wizard.P_PonioslStratyKtoreOdlicza_Visible)
                _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_PonioslStratyKtoreOdlicza_Tak = false;
            #endregion
            #endregion

            
            // Only the three questions with validators are checked, and each only while visible;
            // the count and loss questions get no check here.
            Dictionary<string, string> messages = new Dictionary<string, string>();
            #region SposobOpodatkowania
            if (_wizard.P_SposobOpodatkowania_Visible)
                AddValidateResult(messages, "SposobOpodatkowania", _wizard.QuestionForm_SMelsarel_Pozarolnicza_dzialalnosc_gospodarcza_SposobOpodatkowania_Validate());
            #endregion
            #region SpolkiCywilne
            if (_wizard.P_SpolkiCywilne_Visible)
                AddValidateResult(messages, "SpolkiCywilne", _wizard.QuestionForm_SMelsarel_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Validate());
            #endregion
            #region KredytPodatkowy
            if (_wizard.P_KredytPodatkowy_Visible)
                AddValidateResult(messages, "KredytPodatkowy", _wizard.QuestionForm_SMelsarel_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Validate());
            #endregion


            // Any message blocks navigation: the messages go back to the caller and the wizards
            // object is not asked to move on.
            if (messages.Count > 0)
                return messages;

            // On success navigation is handed to the wizards object, and null tells the caller
            // there was nothing to report.
            _wizard._wizards.Next(customization);
            return null;
        }


        public override void Back()
        {
            // Going back runs no validation and does not reset hidden answers.
            _wizard._wizards.Back();
        }


        public override bool EnableEditAvailable { get => _wizard._wizards.EnableEditAvailable; }
        public override void EnableEdit()
        {
            _wizard._wizards.EnableEdit();
        }
    }
}
