/*
 * Shows the spouse's non-agricultural business section as four questions: the number of business
 * activities (0 or 1), the number of civil partnerships (0 to 2), whether past losses are
 * deducted, and the tax-credit option (3, 1 or 0). The answers are stored in fields of the shared
 * Wizard_SMalzonek. The count and tax-credit groups are drawn as checkboxes, but SetValue stores
 * each group in one int field, so checking a box replaces the others and unchecking moves the
 * field to another option in a fixed cycle. After every change the wizards cache is cleared and
 * the state of all questions and answers is returned. Next resets the losses flag when its
 * question is hidden, then validates the civil-partnership and tax-credit questions and advances
 * only when neither reports a result.
 */
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Wizards;

namespace Model.WizardsWizard;

public class QuestionForm_SMalzonek_Pozarolnicza_dzialalnosc_gospodarcza : AQuestionForm
{
  /// <summary>
  /// Owning wizard; every answer on this page lives in its fields.
  /// </summary>
  private Wizard_SMalzonek _wizard;

  /// <summary>
  /// Raw flag set through Enabled. The getter also requires Visible.
  /// </summary>
  private bool _enabled;

  public QuestionForm_SMalzonek_Pozarolnicza_dzialalnosc_gospodarcza(Wizard_SMalzonek wizard)
  {
    _wizard = wizard;
  }

  public override AWizard Parent => _wizard;

  /// <summary>
  /// The page is visible while any of its four questions is visible.
  /// </summary>
  public override bool Visible
  {
    get
    {
      if (!_wizard.P_LiczbaDzialalnosciGospodarczych_Visible && !_wizard.P_SpolkiCywilne_Visible &&
          !_wizard.P_PonioslStratyKtoreOdlicza_Visible)
      {
        return _wizard.P_KredytPodatkowy_Visible;
      }

      return true;
    }
  }

  /// <summary>
  /// Builds the four questions from the current wizard state, without side effects. A box in a
  /// count group is marked "true" only when the group's field equals its number, so at most one box
  /// per group shows checked.
  /// </summary>
  public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
  {
    List<QuestionDefinition> list = new List<QuestionDefinition>(4);
    QuestionDefinition questionDefinition = new QuestionDefinition("LiczbaDziałalnosciGospodarczych",
      "Wybierz liczbę pozarolniczych działalności gospodarczych prowadzonych przez małżonka:",
      "", _wizard.P_LiczbaDzialalnosciGospodarczych_Visible, 1);
    // This checkbox pair acts like a radio group over a single int field that holds 0 or 1.
    questionDefinition.AddAnswer(new AnswerDefinition("Liczba działalności gospodarczych:0",
      _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych ==
      0 ? "true" : "false", "0", AnswerType.Checkbox, "", false, true));
    questionDefinition.AddAnswer(new AnswerDefinition("Liczba działalności gospodarczych:1",
      _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych ==
      1 ? "true" : "false", "1", AnswerType.Checkbox, "", false, true));
    list.Add(questionDefinition);
    questionDefinition = new QuestionDefinition("SpolkiCywilne",
      "Wybierz liczbę spółek cywilnych w których małżonek jest wspólnikiem:",
      "", _wizard.P_SpolkiCywilne_Visible, 1);
    questionDefinition.AddAnswer(new AnswerDefinition("Spółki cywilne:0",
      _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne == 0 ? "true" : "false", "0",
      AnswerType.Checkbox, "", false, true));
    questionDefinition.AddAnswer(new AnswerDefinition("Spółki cywilne:1",
      _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne == 1 ? "true" : "false", "1",
      AnswerType.Checkbox, "", false, true));
    questionDefinition.AddAnswer(new AnswerDefinition("Spółki cywilne:2",
      _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne == 2 ? "true" : "false", "2",
      AnswerType.Checkbox, "", false, true));
    list.Add(questionDefinition);
    questionDefinition = new QuestionDefinition("PonioslStratyKtoreOdlicza",
      "zaznacz, jeżeli małżonek chce odliczyć stratę z lat ubiegłych:","",
      _wizard.P_PonioslStratyKtoreOdlicza_Visible, 1);
    // Single checkbox over a bool. bool.ToString yields "True" or "False", capitalised, unlike the
    // "true"/"false" literals used for the other answers on this page.
    questionDefinition.AddAnswer(new AnswerDefinition("PonioslStratyKtoreOdlicza:Tak",
      _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_PonioslStratyKtoreOdlicza_Tak.ToString(),
      "w ciągu ostatnich pięciu lat małżonek poniósł straty z tytułu prowadzonej działalności, które chciałby teraz rozliczyć",
      AnswerType.Checkbox, "", false, true));
    list.Add(questionDefinition);
    questionDefinition = new QuestionDefinition("KredytPodatkowy",
      "zaznacz, jeżeli małżonek:","",
      _wizard.P_KredytPodatkowy_Visible, 1);
    // Options are listed in the order 3, 1, 0, and SetValue's uncheck cycle follows this same
    // order.
    questionDefinition.AddAnswer(new AnswerDefinition("Kredyt podatkowy:3",
      _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy == 3 ? "true" : "false",
      "korzystał w bieżącym roku podatkowym ze zwolnienia w płaceniu zaliczek na podstawie art. 44 ust. 7a",
      AnswerType.Checkbox, "", false, true));
    questionDefinition.AddAnswer(new AnswerDefinition("Kredyt podatkowy:1",
      _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy == 1 ? "true" : "false",
      "korzystał w jednym z pięciu ostatnich lat ze zwolnienia w płaceniu zaliczek na podstawie art. 44 ust. 7a i chcesz dokonać w bieżącym rozliczeniu doliczenia na podstawie art. 44 ust. 7f",
      AnswerType.Checkbox, "", false, true));
    questionDefinition.AddAnswer(new AnswerDefinition("Kredyt podatkowy:0",
      _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy == 0 ? "true" : "false",
      "nie korzystał ze zwolnienia w płaceniu zaliczek", AnswerType.Checkbox, "", false, true));
    list.Add(questionDefinition);
    return list;
  }

  /// <summary>
  /// Applies one answer change named by name and returns the refreshed state of every question and
  /// answer on the page.
  /// </summary>
  public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
  {
    // Upper-cased with the Polish culture and trimmed, so any casing of "true" matches "TRUE". A
    // null value throws here, because ToUpper is called on it.
    value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
    switch (name)
    {
      // The two activity-count boxes toggle one field between 0 and 1. Checking stores the box's
      // number, any other non-empty value stores the other number, and empty stores 0.
      case "Liczba działalności gospodarczych:0":
      {
        object obj;
        if (!(value == string.Empty))
        {
          bool flag = "TRUE" == value;
          obj = flag ? 0 : 1;
        }
        else
        {
          obj = 0;
        }

        _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych =
          (int)obj;
        break;
      }
      case "Liczba działalności gospodarczych:1":
      {
        object obj;
        if (!(value == string.Empty))
        {
          bool flag = "TRUE" == value;
          obj = flag ? 1 : 0;
        }
        else
        {
          obj = 0;
        }

        _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych =
          (int)obj;
        break;
      }
      // Civil-partnership boxes cycle on uncheck from 0 to 1, 1 to 2 and 2 to 0. For example,
      // unchecking "1" stores 2 and unchecking "2" stores 0. An empty value always stores 0.
      case "Spółki cywilne:0":
      {
        object obj;
        if (!(value == string.Empty))
        {
          bool flag = "TRUE" == value;
          obj = flag ? 0 : 1;
        }
        else
        {
          obj = 0;
        }

        _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne = (int)obj;
        break;
      }
      case "Spółki cywilne:1":
      {
        object obj;
        if (!(value == string.Empty))
        {
          bool flag = "TRUE" == value;
          obj = flag ? 1 : 2;
        }
        else
        {
          obj = 0;
        }

        _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne = (int)obj;
        break;
      }
      case "Spółki cywilne:2":
      {
        object obj;
        if (!(value == string.Empty))
        {
          bool flag = "TRUE" == value;
          obj = flag ? 2 : 0;
        }
        else
        {
          obj = 0;
        }

        _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne = (int)obj;
        break;
      }
      // This is the only case with no empty-value branch. bool.Parse accepts "TRUE" and "FALSE" in
      // any case, but an empty string reaches it and throws FormatException.
      case "PonioslStratyKtoreOdlicza:Tak":
        _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_PonioslStratyKtoreOdlicza_Tak = bool.Parse(value);
        break;
      // Tax-credit boxes cycle on uncheck in display order: 3 goes to 1, 1 goes to 0, and 0 goes
      // to 3. An empty value stores 0, which marks the "did not use" option.
      case "Kredyt podatkowy:3":
      {
        object obj;
        if (!(value == string.Empty))
        {
          bool flag = "TRUE" == value;
          obj = flag ? 3 : 1;
        }
        else
        {
          obj = 0;
        }

        _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy = (int)obj;
        break;
      }
      case "Kredyt podatkowy:1":
      {
        object obj;
        if (!(value == string.Empty))
        {
          bool flag = "TRUE" == value;
          obj = flag ? 1 : 0;
        }
        else
        {
          obj = 0;
        }

        _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy = (int)obj;
        break;
      }
      case "Kredyt podatkowy:0":
      {
        object obj;
        if (!(value == string.Empty))
        {
          bool flag = "TRUE" == value;
          obj = flag ? 0 : 3;
        }
        else
        {
          obj = 0;
        }

        _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy = (int)obj;
        break;
      }
      // An unknown name throws before any field is written or the cache is cleared.
      default:
        throw new FieldNotFoundException(name, this);
    }

    // Runs between the field write above and the visibility and validation reads below.
    _wizard._wizards.ClearCache();
    List<AnswerUpdate> list = new List<AnswerUpdate>(8);
    list.Add(new AnswerUpdate("LiczbaDziałalnosciGospodarczych", _wizard.P_LiczbaDzialalnosciGospodarczych_Visible));
    list.Add(new AnswerUpdate("Liczba działalności gospodarczych:0",
      _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych ==
      0 ? "true" : "false"));
    list.Add(new AnswerUpdate("Liczba działalności gospodarczych:1",
      _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_LiczbaDzialalnosciGospodarczych_Liczba_dzialalnosci_gospodarczych ==
      1 ? "true" : "false"));
    // Only SpolkiCywilne and KredytPodatkowy carry a validation result here, the same two
    // questions that Next validates.
    list.Add(new AnswerUpdate("SpolkiCywilne", _wizard.P_SpolkiCywilne_Visible,
      _wizard.QuestionForm_SMalzonek_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Validate()));
    list.Add(new AnswerUpdate("Spółki cywilne:0",
      _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne == 0 ? "true" : "false"));
    list.Add(new AnswerUpdate("Spółki cywilne:1",
      _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne == 1 ? "true" : "false"));
    list.Add(new AnswerUpdate("Spółki cywilne:2",
      _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Spolki_cywilne == 2 ? "true" : "false"));
    list.Add(new AnswerUpdate("PonioslStratyKtoreOdlicza", _wizard.P_PonioslStratyKtoreOdlicza_Visible));
    // Reported through bool.ToString, so the value is "True" or "False" rather than lower case.
    list.Add(new AnswerUpdate("PonioslStratyKtoreOdlicza:Tak",
      _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_PonioslStratyKtoreOdlicza_Tak.ToString()));
    list.Add(new AnswerUpdate("KredytPodatkowy", _wizard.P_KredytPodatkowy_Visible,
      _wizard.QuestionForm_SMalzonek_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Validate()));
    list.Add(new AnswerUpdate("Kredyt podatkowy:3",
      _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy == 3 ? "true" : "false"));
    list.Add(new AnswerUpdate("Kredyt podatkowy:1",
      _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy == 1 ? "true" : "false"));
    list.Add(new AnswerUpdate("Kredyt podatkowy:0",
      _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Kredyt_podatkowy == 0 ? "true" : "false"));
    return list;
  }

  /// <summary>
  /// This page has no free-text values, so any name throws FieldNotFoundException.
  /// </summary>
  public override string GetUserValue(string name)
  {
    throw new FieldNotFoundException(name, this);
  }

  /// <summary>
  /// No field on this page opens a sub-wizard, so any field throws FieldNotFoundException.
  /// </summary>
  public override void SubWizardClick(string field)
  {
    throw new FieldNotFoundException(field, this);
  }

  public override string Name => "Pozarolnicza działalność gospodarcza";

  /// <summary>
  /// A hidden page never reports enabled, whatever the stored flag holds.
  /// </summary>
  public override bool Enabled
  {
    get => _enabled && Visible;
    set => _enabled = value;
  }

  public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();

  /// <summary>
  /// Checks the page before moving on. A non-empty map of validation results keeps the wizard here;
  /// with no entries the wizards object advances and null is returned.
  /// </summary>
  public override Dictionary<string, string> Next(Customization customization)
  {
    // Resets the losses flag whenever its question is hidden, so a true set while it was visible
    // is not carried forward. This happens before validation, so it applies even when Next then
    // stops on errors.
    if (!_wizard.P_PonioslStratyKtoreOdlicza_Visible)
    {
      _wizard._p_Pozarolnicza_dzialalnosc_gospodarcza_PonioslStratyKtoreOdlicza_Tak = false;
    }

    Dictionary<string, string> dictionary = new Dictionary<string, string>();
    // The activity-count and losses questions are never validated here, so only these two
    // questions can block Next.
    if (_wizard.P_SpolkiCywilne_Visible)
    {
      AddValidateResult(dictionary, "SpolkiCywilne",
        _wizard.QuestionForm_SMalzonek_Pozarolnicza_dzialalnosc_gospodarcza_SpolkiCywilne_Validate());
    }

    if (_wizard.P_KredytPodatkowy_Visible)
    {
      AddValidateResult(dictionary, "KredytPodatkowy",
        _wizard.QuestionForm_SMalzonek_Pozarolnicza_dzialalnosc_gospodarcza_KredytPodatkowy_Validate());
    }

    if (dictionary.Count > 0)
    {
      return dictionary;
    }

    _wizard._wizards.Next(customization);
    return null;
  }

  /// <summary>
  /// Back and edit mode are delegated to the shared wizards object.
  /// </summary>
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
