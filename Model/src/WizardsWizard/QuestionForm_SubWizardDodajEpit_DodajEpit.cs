/*
 * Builds one wizard step for adding e-PIT data. It describes the questions shown to the user,
 * writes each edited value back to Wizard_SubWizardDodajEpit, and checks the step before moving
 * on. GetQuestionForm renders the current wizard state. SetValue normalizes input, stores it,
 * clears the wizard cache and returns updates for every answer. Next validates only the fields
 * that are visible and then calls the wizard's Next. Apart from the wizard reference, the form
 * keeps only its Enabled flag, and its two buttons route clicks through SubWizardClick to the form
 * input handler.
 */
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;

namespace Model.WizardsWizard;

/// <summary>
/// One wizard step that collects the e-PIT terms consent, the login method and the login or income
/// details. Field values live on the owning wizard, not on this form, so GetQuestionForm and
/// SetValue always read the current state from there.
/// </summary>
public class QuestionForm_SubWizardDodajEpit_DodajEpit : AQuestionForm
{
   /// <summary>
   /// Every read and write of field values, visibility flags and validators goes through this
   /// wizard. Two calls on this form therefore see each other's changes only through the wizard's
   /// state.
   /// </summary>
   private Wizard_SubWizardDodajEpit _wizard;
   /// <summary>
   /// Plain backing field for Enabled. Nothing in this class sets it apart from the Enabled setter.
   /// </summary>
   private bool                      _enabled;

   /// <summary>
   /// Only stores the wizard reference. No question data is copied here, so GetQuestionForm always
   /// reflects the wizard's values at the time it is called.
   /// </summary>
   public QuestionForm_SubWizardDodajEpit_DodajEpit(Wizard_SubWizardDodajEpit wizard)
   {
      _wizard  = wizard;
   }

   /// <summary>
   /// Returns the same wizard the constructor received, typed as the AWizard base.
   /// </summary>
   public override AWizard Parent => _wizard;

         // Pola formularza
   public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
   {
      // The capacity of 4 matches the four question groups added below: consent, login method,
      // login data and QR login.
      var list = new List<QuestionDefinition>(4);
         // ZgodaLicencyjna
         {
         // Unlike the other three groups, no visibility argument is passed for the consent group
         // here. The refresh in SetValue also sends its header without a visibility value.
         QuestionDefinition qd = new QuestionDefinition(name      : $"ZgodaLicencyjna",
                                                        displayText     : "Aby kontynuować musisz zaakceptować Regulamin i Politykę Prywatności",
                                                        help  : "");
         // The preValue comes from bool.ToString, so it is "True" or "False". SetValue upper-cases
         // it to "TRUE" or "FALSE", and bool.Parse accepts both.
         qd.AddAnswer(new AnswerDefinition(name         : $"ZgodaLicencyjna:ZgodaLicencyjna",
                                           value     : _wizard._p_DodajEpit_ZgodaLicencyjna_ZgodaLicencyjna.ToString(),
                                           displayText         : "Zapoznałem(-am) się z treścią <a href=\"https://www.taxportal.example/oswiadczenie-twoj-epit.pdf\" target=\"_blank\">Oświadczenia o wyrażeniu zgody na pobranie, przetwarzanie i wczytanie danych z usługi „Twój e-PIT”</a> i wyrażam zgodę na opisane w nim czynności.",
                                           answerType         : AnswerType.Text,
                                           help     : "",
                                           subWizardField: false
                                          ));
         // Groups are added in display order: consent, login method, login data, QR login.
         // SetValue's refresh list follows the same order.
         list.Add(qd);
         }
         // WybierzIdentyfikator
         {
         // The whole radio group is shown or hidden by the wizard's flag. Next skips validating
         // the login method when this flag is false.
         QuestionDefinition qd = new QuestionDefinition(name      : $"WybierzIdentyfikator",
                                                        displayText     : "Wybierz w jaki sposób chcesz zalogować się do usługi 'Twój e-PIT' Ministerstwa Finansów:",
                                                        help  : "",
                                                        visible   : _wizard.P_WybierzIdentyfikator_Visible);
         // The three radio answers share one wizard field holding "PESEL", "NIP", "mObywatel" or
         // null. Each preValue is "true" only when that field equals this answer's key.
         qd.AddAnswer(new AnswerDefinition(name         : $"IdentyfikatorPodatkowy:PESEL",
                                           value     : _wizard._p_DodajEpit_WybierzIdentyfikator_IdentyfikatorPodatkowy == "PESEL" ? "true" : "false",
                                           displayText         : "za pomocą numeru PESEL",
                                           answerType         : AnswerType.Radio,
                                           help     : "",
                                           subWizardField: false
                                          ));
         // The key compared here must match the string SetValue stores for this option, "NIP".
         // Otherwise the radio would never render as selected.
         qd.AddAnswer(new AnswerDefinition(name         : $"IdentyfikatorPodatkowy:NIP",
                                           value     : _wizard._p_DodajEpit_WybierzIdentyfikator_IdentyfikatorPodatkowy == "NIP" ? "true" : "false",
                                           displayText         : "za pomocą numeru NIP",
                                           answerType         : AnswerType.Radio,
                                           help     : "",
                                           subWizardField: false
                                          ));
         // Besides the group flag, this option has its own visibility flag. The PESEL and NIP
         // options are given none here.
         qd.AddAnswer(new AnswerDefinition(name         : $"IdentyfikatorPodatkowy:mObywatel",
                                           value     : _wizard._p_DodajEpit_WybierzIdentyfikator_IdentyfikatorPodatkowy == "mObywatel" ? "true" : "false",
                                           displayText         : "za pomocą aplikacji mObywatel",
                                           answerType         : AnswerType.Radio,
                                           help     : "",
                                           visible      : _wizard.P_WybierzIdentyfikator_IdentyfikatorPodatkowy_mObywatel_Visible,
                                           subWizardField: false
                                          ));
         // The radio group is complete with three answers that all read and write the one shared
         // identifier field.
         list.Add(qd);
         }
         // DaneLogowania
         {
         // The login data group has its own visibility flag. Next checks it before validating any
         // field inside the group.
         QuestionDefinition qd = new QuestionDefinition(name      : $"DaneLogowania",
                                                        displayText     : "Uzupełnij dane logowania do usługi 'Twój e-PIT' Ministerstwa Finansów:",
                                                        help  : "",
                                                        visible   : _wizard.P_DaneLogowania_Visible);
         // The PESEL text is shown as stored. After an edit, it holds the trimmed, upper-cased
         // input from SetValue.
         qd.AddAnswer(new AnswerDefinition(name         : $"DaneLogowania:PESEL",
                                           value     : _wizard._p_DodajEpit_DaneLogowania_PESEL,
                                           displayText         : "PESEL:",
                                           answerType         : AnswerType.Text,
                                           help     : "",
                                           visible      : _wizard.P_DaneLogowania_PESEL_Visible,
                                           subWizardField: false
                                          ));
         // The NIP uses the dedicated Nip answer type rather than plain Text. It is also stored as
         // the trimmed, upper-cased input.
         qd.AddAnswer(new AnswerDefinition(name         : $"DaneLogowania:NIP",
                                           value     : _wizard._p_DodajEpit_DaneLogowania_NIP,
                                           displayText         : "NIP:",
                                           answerType         : AnswerType.Nip,
                                           help     : "",
                                           visible      : _wizard.P_DaneLogowania_NIP_Visible,
                                           subWizardField: false
                                          ));
         // Date, integer and decimal fields are formatted with the same FieldType here and in
         // SetValue's update list, so the first render and later refreshes show the same text.
         qd.AddAnswer(new AnswerDefinition(name         : $"DaneLogowania:Birthday",
                                           value     : _wizard._p_DodajEpit_DaneLogowania_Birthday.ToString(FieldType.Date_dd_mm_yyyy),
                                           displayText         : "Data urodzenia:",
                                           answerType         : AnswerType.DateTime,
                                           help     : "Wybierając logowanie za pomocą NIP, należy podać datę urodzenia",
                                           visible      : _wizard.P_DaneLogowania_Birthday_Visible,
                                           subWizardField: false
                                          ));
         // This answer has no visibility argument, so only the group flag controls it. Next
         // likewise validates it whenever the group is visible.
         qd.AddAnswer(new AnswerDefinition(name         : $"DaneLogowania:IncomePrevYear",
                                           value     : _wizard._p_DodajEpit_DaneLogowania_IncomePrevYear.ToString(FieldType.Integer),
                                           displayText         : "Podaj przychód za rok 2024:",
                                           answerType         : AnswerType.Integer,
                                           help     : "Gdzie znaleźć przychód za 2024 r.? Przepisz kwotę ze swojego zeszłorocznego zeznania:\r\n"+
                                                          " • PIT-37: poz. 50, 83 (lub 51, 118 jeśli w zeszłym roku rozliczałeś się jako małżonek)\r\n"+
                                                          " • PIT-36: poz. 67, 69, 71, 73, 75, 131 (lub 68, 70, 72, 74, 76, 189 jeśli w zeszłym roku rozliczałeś się jako małżonek)\r\n"+
                                                          " • PIT-28: poz. 20, 22, 24 i 62 lub 73\r\n"+
                                                          " • PIT-36L: poz. 23, 25, 27, 28 lub 33\r\n"+
                                                          " • PIT-38: poz. 24 lub 34\r\n"+
                                                          " • PIT-39: poz. 20\r\n"+
                                                          " • PIT-40A: poz. 36\r\n"+
                                                          "Brak przychodów w 2024 r.? Ze względów bezpieczeństwa wybierz inną metodę logowania (np. mObywatel)",
                                           subWizardField: false
                                          ));
         // As with the previous year's income, there is no field-level visibility. The value is
         // shown through the Integer format that SetValue also uses to parse it.
         qd.AddAnswer(new AnswerDefinition(name         : $"DaneLogowania:IncomeThisYear",
                                           value     : _wizard._p_DodajEpit_DaneLogowania_IncomeThisYear.ToString(FieldType.Integer),
                                           displayText         : "Podaj przychód za rok 2025:",
                                           answerType         : AnswerType.Integer,
                                           help     : "Gdzie znaleźć przychód za 2025 r.? Przepisz kwotę z informacji od płatnika (np. od pracodawcy) z PIT, który dostałeś w tym roku.\r\n"+
                                                          "WAŻNE: Nie sumuj kwot! Wpisz tylko jedną kwotę (większą niż 0) z jednej z poniższych pozycji:\r\n"+
                                                          " • PIT-11: poz. 29, 34, 36, 41, 43, 48, 50, 54, 58, 62, 66, 70, 73, 75, 78, 81, 84, 87, 90, 98, 100, 102, 104, 106-117\r\n"+
                                                          " • PIT-40A/11A : poz. 36, 38, 40, 42, 44, 46-50\r\n"+
                                                          " • PIT-8C (12): poz. 23, 25, 27, 29, 31, 33, 39\r\n"+
                                                          " • PIT-8C (13): poz. 23, 25, 27, 29, 31, 33, 37\r\n"+
                                                          " • PIT-R: poz. 73",
                                           subWizardField: false
                                          ));
         // The answer type is Decimal, but the value is formatted and parsed with
         // FieldType.Currency, both here and in SetValue.
         qd.AddAnswer(new AnswerDefinition(name         : $"DaneLogowania:TaxReturn",
                                           value     : _wizard._p_DodajEpit_DaneLogowania_TaxReturn.ToString(FieldType.Currency),
                                           displayText         : "Kwota nadpłaty/do zapłaty z PIT za rok 2024:",
                                           answerType         : AnswerType.Decimal,
                                           help     : "Gdzie znaleźć kwotę nadpłaty / do zapłaty za 2024 r.? Przepisz kwotę ze swojego zeszłorocznego zeznania. Wpisz jedną kwotę (większą niż 0) z pozycji:\r\n"+
                                                          " • PIT-37: poz. 138 lub 145\r\n"+
                                                          " • PIT-36: poz. 423–426\r\n"+
                                                          " • PIT-28: poz. 236 lub 237\r\n"+
                                                          " • PIT-36L: poz. 144 lub 145\r\n"+
                                                          " • PIT-38: poz. 49 lub 50\r\n"+
                                                          " • PIT-39: poz. 34\r\n"+
                                                          " • PIT-40A: poz. 56 lub 57 (jeśli nie składałeś PIT-36/37)\r\n"+
                                                          "Masz problem ze znalezieniem tej kwoty? Zaloguj się bezpieczniej za pomocą aplikacji mObywatel",
                                           subWizardField: false
                                          ));
         // The button's preValue is always empty because it carries no data. Clicks reach
         // SubWizardClick, not a stored value.
         qd.AddAnswer(new AnswerDefinition(name         : $"DaneLogowania:Zaladuj",
                                           value     : string.Empty,
                                           displayText         : "Pobierz dane z usługi 'Twój e-PIT' Ministerstwa Finansów",
                                           answerType         : AnswerType.Button,
                                           help     : "",
                                           subWizardField: true
                                          ));
         // The login data group ends with its button, making seven answers in this group.
         list.Add(qd);
         }
         // LogowanieQR
         {
         // The QR group is shown only while the wizard's flag allows it. Next does not validate
         // anything in this group.
         QuestionDefinition qd = new QuestionDefinition(name      : $"LogowanieQR",
                                                        displayText     : "Zeskanuj poniższy kod QR za pomocą aplikacji mObywatel:",
                                                        help  : "",
                                                        visible   : _wizard.P_LogowanieQR_Visible);
         // subWizardField is true here, as on the Zaladuj button. SubWizardClick accepts exactly
         // these two names.
         qd.AddAnswer(new AnswerDefinition(name         : $"LogowanieQR:Perform",
                                           value     : string.Empty,
                                           displayText         : "Pobierz nowy kod QR",
                                           answerType         : AnswerType.Button,
                                           help     : "",
                                           subWizardField: true
                                          ));
         list.Add(qd);
         }
      // The list is returned as IReadOnlyList. A new list is built on each call, so callers never
      // share one instance.
      return list;
   }

   /// <summary>
   /// Stores one edited field on the wizard, clears the wizard cache, then returns a full refresh
   /// of every answer. Visibility and validation of other fields can depend on the value just
   /// changed.
   /// </summary>
   public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
   {
      // The value is upper-cased with the Polish culture and trimmed before any case below sees
      // it. That is why the radio cases compare with "TRUE", and why the PESEL and NIP text is
      // stored upper-cased.
      value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

      // Names must match the answer names built in GetQuestionForm exactly, including the
      // "IdentyfikatorPodatkowy:" prefix used by the radios. Every case assigns at most one or two
      // wizard fields and nothing else.
      switch (name)
      {
         // The consent value goes through the same upper-casing as all other input before it is
         // parsed.
         case $"ZgodaLicencyjna:ZgodaLicencyjna" :
            // bool.Parse accepts "TRUE" regardless of case, but it throws on an empty or any other
            // string.
            _wizard._p_DodajEpit_ZgodaLicencyjna_ZgodaLicencyjna = bool.Parse(value);
            // After any successful case, control falls through to the cache clear and the full
            // refresh below.
            break;
         // Each radio sets the shared field: empty clears it, "TRUE" selects this option, and any
         // other value selects a different option. For example, "FALSE" on the PESEL answer stores
         // "NIP".
         case $"IdentyfikatorPodatkowy:PESEL" :
            // The inner switch sees the already normalized value. For example, " true " has become
            // "TRUE" and selects PESEL.
            switch (value)
            {
               case "" :
                  _wizard._p_DodajEpit_WybierzIdentyfikator_IdentyfikatorPodatkowy = null;
                  break;
               case "TRUE" :
                  _wizard._p_DodajEpit_WybierzIdentyfikator_IdentyfikatorPodatkowy = "PESEL";
                  break;
               default :
                  // This default covers every value other than "" and "TRUE", not only "FALSE".
                  _wizard._p_DodajEpit_WybierzIdentyfikator_IdentyfikatorPodatkowy = "NIP";
                  break;
            }
            break;
         case $"IdentyfikatorPodatkowy:NIP" :
            switch (value)
            {
               case "":
                  _wizard._p_DodajEpit_WybierzIdentyfikator_IdentyfikatorPodatkowy = null;
                  break;
               case "TRUE" :
                  _wizard._p_DodajEpit_WybierzIdentyfikator_IdentyfikatorPodatkowy = "NIP";
                  break;
               // For example, "FALSE" on the NIP answer stores "mObywatel". Together with the
               // other two defaults, this forms the cycle PESEL to NIP to mObywatel to PESEL.
               default :
                  _wizard._p_DodajEpit_WybierzIdentyfikator_IdentyfikatorPodatkowy = "mObywatel";
                  break;
            }
            break;
         case $"IdentyfikatorPodatkowy:mObywatel" :
            switch (value)
            {
               case "" :
                  _wizard._p_DodajEpit_WybierzIdentyfikator_IdentyfikatorPodatkowy = null;
                  break;
               case "TRUE" :
                  _wizard._p_DodajEpit_WybierzIdentyfikator_IdentyfikatorPodatkowy = "mObywatel";
                  break;
               // For example, "FALSE" on the mObywatel answer stores "PESEL", which closes the
               // cycle the other two defaults begin.
               default :
                  _wizard._p_DodajEpit_WybierzIdentyfikator_IdentyfikatorPodatkowy = "PESEL";
                  break;
            }
            break;
         // The PESEL is stored as text with no parsing. For example, " ab1 " becomes "AB1", and an
         // empty string stays empty rather than becoming null.
         case $"DaneLogowania:PESEL" :
            _wizard._p_DodajEpit_DaneLogowania_PESEL = value;
            break;
         // The NIP is stored as text in the same way. Its check happens only in
         // _p_DodajEpit_DaneLogowania_NIP_Validate.
         case $"DaneLogowania:NIP" :
            _wizard._p_DodajEpit_DaneLogowania_NIP = value;
            break;
         // The date is parsed with the same dd-mm-yyyy field type that GetQuestionForm and the
         // refresh below use to format it.
         case $"DaneLogowania:Birthday" :
            _wizard._p_DodajEpit_DaneLogowania_Birthday = new NullableDateTime(value, FieldType.Date_dd_mm_yyyy);
            break;
         case $"DaneLogowania:IncomePrevYear" :
            // The parsed number and the raw typed text are both kept. GetUserValue hands back the
            // raw text, so input that does not parse is not lost.
            _wizard._p_DodajEpit_DaneLogowania_IncomePrevYear = new NullableDecimal(FieldType.Integer, value);
            _wizard._p_DodajEpit_DaneLogowania_IncomePrevYear_user = value;
            break;
         // Same pattern as the previous year's income: the parsed number is kept for formatting
         // and validation, and the raw text is kept for GetUserValue.
         case $"DaneLogowania:IncomeThisYear" :
            _wizard._p_DodajEpit_DaneLogowania_IncomeThisYear = new NullableDecimal(FieldType.Integer, value);
            _wizard._p_DodajEpit_DaneLogowania_IncomeThisYear_user = value;
            break;
         // TaxReturn is parsed as Currency, matching the format used to display it. The raw text
         // is kept alongside for GetUserValue.
         case $"DaneLogowania:TaxReturn" :
            _wizard._p_DodajEpit_DaneLogowania_TaxReturn = new NullableDecimal(FieldType.Currency, value);
            _wizard._p_DodajEpit_DaneLogowania_TaxReturn_user = value;
            break;
         // The buttons store nothing. They are accepted here only so that they still trigger the
         // refresh below instead of reaching the unknown-field exception.
         case $"LogowanieQR:Perform" :
         case $"DaneLogowania:Zaladuj" :
            break;
         // Unknown names throw before any wizard field is written or the cache is cleared, so a
         // bad name leaves the wizard state as it was.
         default :
            throw new FieldNotFoundException(name, this);
      }

      // The cache is cleared before the visibility and validate values below are read, so those
      // reads reflect the value just set.
      _wizard._wizards.ClearCache();

      // The capacity of 14 equals the number of updates added below: 4 group headers and 10
      // answers.
      List<AnswerUpdate> list = new List<AnswerUpdate>(14);

         // ZgodaLicencyjna
         {
         // Header updates carry only a name, and this one has no visibility value, matching the
         // consent group in GetQuestionForm.
         list.Add(new AnswerUpdate(name: "ZgodaLicencyjna"));
         // The consent checkbox is sent without validators, consistent with Next not validating
         // it.
         list.Add(new AnswerUpdate(name: "ZgodaLicencyjna:ZgodaLicencyjna", value: _wizard._p_DodajEpit_ZgodaLicencyjna_ZgodaLicencyjna.ToString()));
         }
         // WybierzIdentyfikator
         {
         // The header's visibility is read after the cache clear, so choosing a login method can
         // show or hide this group in the same response.
         list.Add(new AnswerUpdate(name: "WybierzIdentyfikator", visible: _wizard.P_WybierzIdentyfikator_Visible));
         // All three radios report the same validation result because they validate one shared
         // field.
         list.Add(new AnswerUpdate(name: "IdentyfikatorPodatkowy:PESEL", value: _wizard._p_DodajEpit_WybierzIdentyfikator_IdentyfikatorPodatkowy == "PESEL" ? "true" : "false", validators: _wizard._p_DodajEpit_WybierzIdentyfikator_IdentyfikatorPodatkowy_Validate()));
         list.Add(new AnswerUpdate(name: "IdentyfikatorPodatkowy:NIP", value: _wizard._p_DodajEpit_WybierzIdentyfikator_IdentyfikatorPodatkowy == "NIP" ? "true" : "false", validators: _wizard._p_DodajEpit_WybierzIdentyfikator_IdentyfikatorPodatkowy_Validate()));
         list.Add(new AnswerUpdate(name: "IdentyfikatorPodatkowy:mObywatel", value: _wizard._p_DodajEpit_WybierzIdentyfikator_IdentyfikatorPodatkowy == "mObywatel" ? "true" : "false", visible: _wizard.P_WybierzIdentyfikator_IdentyfikatorPodatkowy_mObywatel_Visible, validators: _wizard._p_DodajEpit_WybierzIdentyfikator_IdentyfikatorPodatkowy_Validate()));
         }
         // DaneLogowania
         {
         // The group flag is refreshed separately from the field flags. Both are needed because
         // Next tests them together.
         list.Add(new AnswerUpdate(name: "DaneLogowania", visible: _wizard.P_DaneLogowania_Visible));
         // Value, visibility and validation errors are all sent together, so the PESEL field
         // updates fully in a single pass.
         list.Add(new AnswerUpdate(name: "DaneLogowania:PESEL", value: _wizard._p_DodajEpit_DaneLogowania_PESEL, visible: _wizard.P_DaneLogowania_PESEL_Visible, validators: _wizard._p_DodajEpit_DaneLogowania_PESEL_Validate()));
         // The NIP field is refreshed the same way, with its own flag and validator.
         list.Add(new AnswerUpdate(name: "DaneLogowania:NIP", value: _wizard._p_DodajEpit_DaneLogowania_NIP, visible: _wizard.P_DaneLogowania_NIP_Visible, validators: _wizard._p_DodajEpit_DaneLogowania_NIP_Validate()));
         // The birthday is sent back in dd-mm-yyyy format, not as the raw text the user typed.
         list.Add(new AnswerUpdate(name: "DaneLogowania:Birthday", value: _wizard._p_DodajEpit_DaneLogowania_Birthday.ToString(FieldType.Date_dd_mm_yyyy), visible: _wizard.P_DaneLogowania_Birthday_Visible, validators: _wizard._p_DodajEpit_DaneLogowania_Birthday_Validate()));
         // The displayed value is the parsed number re-formatted as Integer. The raw typed text is
         // only available through GetUserValue.
         list.Add(new AnswerUpdate(name: "DaneLogowania:IncomePrevYear", value: _wizard._p_DodajEpit_DaneLogowania_IncomePrevYear.ToString(FieldType.Integer), validators: _wizard._p_DodajEpit_DaneLogowania_IncomePrevYear_Validate()));
         list.Add(new AnswerUpdate(name: "DaneLogowania:IncomeThisYear", value: _wizard._p_DodajEpit_DaneLogowania_IncomeThisYear.ToString(FieldType.Integer), validators: _wizard._p_DodajEpit_DaneLogowania_IncomeThisYear_Validate()));
         list.Add(new AnswerUpdate(name: "DaneLogowania:TaxReturn", value: _wizard._p_DodajEpit_DaneLogowania_TaxReturn.ToString(FieldType.Currency), validators: _wizard._p_DodajEpit_DaneLogowania_TaxReturn_Validate()));
         // The button sends an empty value but still gets validators, so the UI can show why
         // loading is not yet possible.
         list.Add(new AnswerUpdate(name: "DaneLogowania:Zaladuj", value: string.Empty, validators: _wizard._p_DodajEpit_DaneLogowania_Zaladuj_Validate()));
         }
         // LogowanieQR
         {
         // The QR group header is refreshed with its visibility flag, as the other groups are.
         list.Add(new AnswerUpdate(name: "LogowanieQR", visible: _wizard.P_LogowanieQR_Visible));
         // Like Zaladuj, the QR button has validators but no visibility value in this update.
         list.Add(new AnswerUpdate(name: "LogowanieQR:Perform", value: string.Empty, validators: _wizard._p_DodajEpit_LogowanieQR_Perform_Validate()));
         }

      // One update goes out for every group and answer, whichever field changed.
      return list;
   }

   /// <summary>
   /// Only the three numeric fields keep raw user text. Any other name throws.
   /// </summary>
   public override string GetUserValue(string name)
   {
      // Only names that have a matching "_user" field on the wizard are listed here.
      switch (name)
      {
         case $"DaneLogowania:IncomePrevYear" :
            // Returns the text exactly as stored by SetValue, that is, trimmed and upper-cased.
            return _wizard._p_DodajEpit_DaneLogowania_IncomePrevYear_user;
         case $"DaneLogowania:IncomeThisYear" :
            return _wizard._p_DodajEpit_DaneLogowania_IncomeThisYear_user;
         case $"DaneLogowania:TaxReturn" :
            return _wizard._p_DodajEpit_DaneLogowania_TaxReturn_user;
         default :
            // Text fields such as PESEL or NIP keep no separate raw value, so asking for them
            // throws like any unknown name.
            throw new FieldNotFoundException(name, this);
      }
   }

   /// <summary>
   /// Both buttons pass the click on to the form input handler. Any other field name throws.
   /// </summary>
   public override void SubWizardClick(string field)
   {
      // Only fields created with subWizardField set to true are handled here.
      switch (field)
      {
         case $"DaneLogowania:Zaladuj" :
         case $"LogowanieQR:Perform" :
            // Both buttons go to the same handler, which receives this form and the field name to
            // tell them apart.
            _wizard.WizardWizard.FormInput.ButtonClick(this, field);
            break;
         default :
            // Any other name, including the value fields, throws FieldNotFoundException.
            throw new FieldNotFoundException(field, this);
      }
   }

   /// <summary>
   /// A fixed name for this step, independent of the wizard's own Name.
   /// </summary>
   public override string Name => "DodajEpit";

   /// <summary>
   /// A plain stored flag. The sub-wizard itself is not consulted when reading or writing it.
   /// </summary>
   public override bool Enabled
   {
      get => _enabled;
      set => _enabled = value;
   }

   /// <summary>
   /// The form counts as clicked only while it is the wizard's current model.
   /// </summary>
   public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();

   /// <summary>
   /// Returns validation errors keyed "Group:Field", or advances the wizard and returns null when
   /// there are none. Fields that are hidden, or whose group is hidden, are not validated, so input
   /// left over from a hidden field cannot block Next.
   /// </summary>
   public override Dictionary<string, string>? Next(Customization customization)
   {
      // Collects validation results keyed by group and field name, built up through
      // AddValidateResult.
      Dictionary<string, string> dictionary = new Dictionary<string, string>();
         // WybierzIdentyfikator
         {
         // The consent checkbox is not validated here.
         if (_wizard.P_WybierzIdentyfikator_Visible)
            AddValidateResult(dictionary, "WybierzIdentyfikator:IdentyfikatorPodatkowy", _wizard._p_DodajEpit_WybierzIdentyfikator_IdentyfikatorPodatkowy_Validate());
         }
         // DaneLogowania
         {
         // The PESEL is validated only when both its group and the field itself are visible. For
         // example, a hidden PESEL field does not block Next even while the group is shown.
         if (_wizard.P_DaneLogowania_Visible && _wizard.P_DaneLogowania_PESEL_Visible)
            AddValidateResult(dictionary, "DaneLogowania:PESEL", _wizard._p_DodajEpit_DaneLogowania_PESEL_Validate());
         // The same two-flag rule applies to the NIP.
         if (_wizard.P_DaneLogowania_Visible && _wizard.P_DaneLogowania_NIP_Visible)
            AddValidateResult(dictionary, "DaneLogowania:NIP", _wizard._p_DodajEpit_DaneLogowania_NIP_Validate());
         // The birthday follows the same rule, using its own flag.
         if (_wizard.P_DaneLogowania_Visible && _wizard.P_DaneLogowania_Birthday_Visible)
            AddValidateResult(dictionary, "DaneLogowania:Birthday", _wizard._p_DodajEpit_DaneLogowania_Birthday_Validate());
         // The income and tax fields have no field-level flag, so the group flag alone decides
         // whether they are validated.
         if (_wizard.P_DaneLogowania_Visible)
            AddValidateResult(dictionary, "DaneLogowania:IncomePrevYear", _wizard._p_DodajEpit_DaneLogowania_IncomePrevYear_Validate());
         if (_wizard.P_DaneLogowania_Visible)
            AddValidateResult(dictionary, "DaneLogowania:IncomeThisYear", _wizard._p_DodajEpit_DaneLogowania_IncomeThisYear_Validate());
         if (_wizard.P_DaneLogowania_Visible)
            AddValidateResult(dictionary, "DaneLogowania:TaxReturn", _wizard._p_DodajEpit_DaneLogowania_TaxReturn_Validate());
         }
      // The wizard moves forward only when the dictionary is empty.
      if (dictionary.Count > 0)
         return dictionary;

      // The customization is passed through unchanged, and the wizard is advanced only on this
      // success path.
      _wizard._wizards.Next(customization);
      // Null, not an empty dictionary, signals to the caller that the step was accepted.
      return null;
   }

   /// <summary>
   /// No validation or state change happens here. Going back is left entirely to the wizard.
   /// </summary>
   public override void Back()
   {
      // Forwards to the wizard with no arguments.
      _wizard._wizards.Back();
   }

   /// <summary>
   /// EnableEditAvailable reports false. EnableEdit still forwards the call to the wizard without
   /// checking that flag.
   /// </summary>
   public override bool EnableEditAvailable => false;
   public override void EnableEdit()
   {
      // Delegates to the wizard with no change to this form's state.
      _wizard._wizards.EnableEdit();
   }
}
