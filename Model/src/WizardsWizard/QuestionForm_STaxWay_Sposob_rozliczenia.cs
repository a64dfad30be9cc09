/*
 * Builds and drives the one question page of the settlement-method section. GetQuestionForm turns
 * the answers stored on the owning Wizard_STaxWay into four questions of radio and text answers.
 * SetValue writes one edited answer back to those fields and returns refreshed values and
 * visibility for every question. Next validates before handing control to the shared wizard. The
 * form keeps no answer state of its own: all answers live in the wizard's internal fields, so the
 * wizard's serialization and visibility rules see each change at once. The third question shows
 * only for a correction, and the fourth only for the UnikanieOpodatkowania correction type.
 */
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using Model.Wizard;

namespace Model.WizardsWizard
{
  //C# {!code_po:ads!}

  //C# <QuestionForm tekst="Sposób rozliczenia ">;
  //C# "Wizard_" second="Tax, Way" modelform="Podatek, Sposób" modelformpolish="Sposób rozliczenia" third="STax, Way" pagename="Question" pagenamerest="" tekstform="Sposób rozliczenia"
  public class QuestionForm_STaxWay_Sposob_rozliczenia : AQuestionForm
  {
    /// <summary>
    /// Owning wizard. Every answer read or written here is a field on it, and its _wizards object
    /// handles navigation, caching and edit mode.
    /// </summary>
    private Wizard_STaxWay _wizard;
    /// <summary>
    /// Starts false. The wizard's Enabled is true only while at least one of its forms is enabled,
    /// and the wizard's Deserialize restores this flag from the saved E element.
    /// </summary>
    private bool _enabled = false;

    public QuestionForm_STaxWay_Sposob_rozliczenia(Wizard_STaxWay wizard)
    {
      _wizard = wizard;
    }

    public override AWizard Parent => _wizard;

    /// <summary>
    /// Rebuilds the list from current wizard state on each call, so it reflects changes made
    /// through SetValue or Deserialize. Radio answers carry "true" or "false" as text, and a stored
    /// null marks every option of that question "false".
    /// </summary>
    public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
    { 
      List<QuestionDefinition> pages = new List<QuestionDefinition>(4);
      QuestionDefinition page;
      page = new QuestionDefinition("WybierzSposobRozliczenia", "1. Wybierz sposób rozliczenia", "", 1);
      // Each option's name is the question key and the option value joined by a colon, and these
      // are the exact names SetValue switches on.
      page.AddAnswer(new AnswerDefinition("SposobZlozenia:Indywidualnie", (_wizard._p_Sposob_rozliczenia_WybierzSposobRozliczenia_SposobZlozenia == "Indywidualnie" ? "true" : "false"), "Indywidualnie", AnswerType.Radio, "", false, true));
      page.AddAnswer(new AnswerDefinition("SposobZlozenia:Wspolnie", (_wizard._p_Sposob_rozliczenia_WybierzSposobRozliczenia_SposobZlozenia == "Wspolnie" ? "true" : "false"), "Wspólnie z małżonkiem (art. 6 ust. 2)", AnswerType.Radio, "Ten sposób rozliczenia mogą wybrać podatnicy, między którymi istniała przez cały rok podatkowy wspólność majątkowa i pozostawali oni w związku małżeńskim przez cały rok podatkowy. Skorzystać z niej mogą także małżonkowie, u których jeden z małżonków w roku podatkowym nie uzyskał w ogóle przychodów lub osiągnął dochody w wysokości niepowodującej obowiązku uiszczenia podatku.\r\nZ metody tej nie mogą skorzystać małżonkowie jeżeli chociażby jeden z małżonków w trakcie roku podatkowego uzyskiwał dochody z działalności gospodarczej opodatkowanej podatkiem liniowym lub ryczałtem od przychodów ewidencjonowanych.", false, true));
      page.AddAnswer(new AnswerDefinition("SposobZlozenia:ZeZmarlym", (_wizard._p_Sposob_rozliczenia_WybierzSposobRozliczenia_SposobZlozenia == "ZeZmarlym" ? "true" : "false"), "Wspólnie ze zmarłym małżonkiem (art. 6a ust. 1)", AnswerType.Radio, "Ten sposób rozliczenia może wybrać melsarel, który:\r\n1) zawarł związek małżeński przed rozpoczęciem roku podatkowego, a jego małżonek zmarł w trakcie roku podatkowego.\r\n2) pozostawał w związku małżeńskim przez cały rok podatkowy, a jego małżonek zmarł po upływie roku podatkowego przed złożeniem zeznania podatkowego.\r\nWarunkiem skorzystania z tego sposobu rozliczania jest wspólność majątkowa między małżonkami w trakcie roku podatkowego.\r\nSkorzystać z niej mogą także małżonkowie u których jeden z małżonków w roku podatkowym nie uzyskał w ogóle przychodów lub osiągnął dochody w wysokości niepowodującej obowiązku uiszczenia podatku.\r\nZ metody tej nie mogą skorzystać małżonkowie jeżeli chociażby jeden z małżonków w trakcie roku podatkowego uzyskiwał dochody z działalności gospodarczej opodatkowanej podatkiem liniowym lub ryczałtem od przychodów ewidencjonowanych.", false, true));
      // The income limit in the help text is formatted through NullableDecimal as a Currency value
      // and concatenated each time the list is built.
      page.AddAnswer(new AnswerDefinition("SposobZlozenia:SamotneMatki", (_wizard._p_Sposob_rozliczenia_WybierzSposobRozliczenia_SposobZlozenia == "SamotneMatki" ? "true" : "false"), "W sposób przewidziany dla osób samotnie wychowujących dzieci (art. 6 ust. 4)", AnswerType.Radio, "Ten sposób rozliczenia może wybrać rodzić lub opiekun prawny, będący panną, kawalerem, wdową, wdowcem, rozwódką, rozwodnikiem albo osobą, w stosunku do której orzeczono separację w rozumieniu odrębnych przepisów, lub osobą pozostającą w związku małżeńskim, jeżeli jej małżonek został pozbawiony praw rodzicielskich lub odbywa karę pozbawienia wolności, jeżeli ten rodzic lub opiekun w roku podatkowym samotnie wychowuje dzieci:\r\n1) małoletnie,\r\n2) bez względu na ich wiek, które zgodnie z odrębnymi przepisami otrzymywały zasiłek (dodatek) pielęgnacyjny lub rentę socjalną,\r\n3) do ukończenia 25 roku życia uczące się, jeżeli w trakcie roku nie uzyskały dochodów przekraczających " + new NullableDecimal(FieldType.Currency, 22546.92M) + " zł (z wyjątkiem renty rodzinnej).", false, true));
      pages.Add(page); // {!code_question_form:a!}
      page = new QuestionDefinition("CzyKorektaDeklaracji", "2. Czy chcesz złożyć zeznanie, czy dokonać korekty wcześniej złożonego zeznania?", "", 1);
      page.AddAnswer(new AnswerDefinition("CelZlozenia:Zlozenie", (_wizard._p_Sposob_rozliczenia_CzyKorektaDeklaracji_CelZlozenia == "Zlozenie" ? "true" : "false"), "Złożenie zeznania", AnswerType.Radio, "", false, true));
      page.AddAnswer(new AnswerDefinition("CelZlozenia:Korekta", (_wizard._p_Sposob_rozliczenia_CzyKorektaDeklaracji_CelZlozenia == "Korekta" ? "true" : "false"), "Korekta zeznania", AnswerType.Radio, "Jeśli po złożeniu deklaracji PIT zauważysz błędy, możesz złożyć jej korektę. Korekta polega na zmianie wcześniej przekazanych informacji, a po jej złożeniu pierwotna deklaracja przestaje być brana pod uwagę przez urząd skarbowy.\r\nMasz na to czas do 5 lat od końca roku, w którym złożyłeś deklarację.", false, true));
      pages.Add(page); // {!code_question_form:a!}
      // Visibility comes from the wizard: this question shows only while the purpose answer is
      // Korekta.
      page = new QuestionDefinition("JakaPrzyczynaKorekty", "3. Wybierz przyczynę złożenia korekty zeznania", "", _wizard.P_JakaPrzyczynaKorekty_Visible, 1);
      page.AddAnswer(new AnswerDefinition("RodzajKorekty:Normalna", (_wizard._p_Sposob_rozliczenia_JakaPrzyczynaKorekty_RodzajKorekty == "Normalna" ? "true" : "false"), "Standardowa", AnswerType.Radio, "Jeśli zauważyłeś błąd w swojej deklaracji podatkowej, masz prawo do jej poprawienia. Możesz to zrobić w dowolnym momencie, o ile nie upłynął termin przedawnienia (co do zasady 5 lat od końca roku, w którym złożyłeś deklarację).\r\nCo musisz wiedzieć?\r\n\u00A0• Możesz poprawić deklarację w każdej chwili przed upływem terminu przedawnienia.\r\n\u00A0• W korekcie należy wskazać prawidłowe dane\r\n\u00A0• Jeśli w wyniku korekty masz do zapłaty podatek, urząd może naliczyć odsetki za zwłokę.\r\nPodsumowanie: Jeśli popełniłeś błąd, możesz go naprawić w prosty sposób – wystarczy złożyć poprawioną deklarację.", false, true));
      page.AddAnswer(new AnswerDefinition("RodzajKorekty:UnikanieOpodatkowania", (_wizard._p_Sposob_rozliczenia_JakaPrzyczynaKorekty_RodzajKorekty == "UnikanieOpodatkowania" ? "true" : "false"), "Unikanie Opodatkowania", AnswerType.Radio, "Jeśli urząd skarbowy prowadzi wobec Ciebie postępowanie dotyczące unikania opodatkowania, masz tylko jedną szansę na poprawienie deklaracji i wycofanie się z działań, które mogą zostać uznane za próbę unikania podatków.\r\nCo musisz wiedzieć?\r\n\u00A0• Możesz dokonać korekty tylko raz – w trakcie trwającego postępowania.\\r\\n\r\n\u00A0• Masz na to 14 dni od momentu, gdy urząd poinformuje Cię o terminie na złożenie wyjaśnień.\r\n\u00A0• Jeśli raz poprawisz deklarację, nie będziesz mógł ponownie jej zmienić po zakończeniu postępowania.\r\nPodsumowanie: To jedyna możliwość, aby uniknąć konsekwencji prawnych związanych z unikaniem opodatkowania. Po zakończeniu sprawy kolejne korekty nie będą miały skutku.", false, true));
      pages.Add(page); // {!code_question_form:b!}
      // Shown only for a Korekta of the UnikanieOpodatkowania type. The text answer defaults to
      // KOREKTA DEKLARACJI, which is also the wizard's field default and the value Serialize
      // leaves out.
      page = new QuestionDefinition("PodajPrzyczyneKorekty", "4. Podaj przyczynę złożenia korekty zeznania", "", _wizard.P_PodajPrzyczyneKorekty_Visible, 1);
      page.AddAnswer(new AnswerDefinition("PodajPrzyczyneKorekty:PrzyczynaKorekty", _wizard._p_Sposob_rozliczenia_PodajPrzyczyneKorekty_PrzyczynaKorekty, "", AnswerType.Text, "", false, true).SetDefaultValue("KOREKTA DEKLARACJI"));
      pages.Add(page);
      return pages;
    }

    /// <summary>
    /// Stores one answer by name and returns the full refreshed answer set. value must not be null,
    /// since it is upper-cased and trimmed first. An unknown name throws FieldNotFoundException
    /// before any field is changed or the cache is cleared.
    /// </summary>
    public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
    {
      // Upper-casing with Polish culture rules makes the radio check case-insensitive, so " true "
      // becomes "TRUE" and selects the option. The free-text reason is normalised too, so "błąd w
      // kwocie" is stored as "BŁĄD W KWOCIE".
      value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
      switch (name)
      {
        case "SposobZlozenia:Indywidualnie": // {!code_question_form_fields:aa!}
          // An empty value clears the question to null, which the required-field check then
          // rejects. "TRUE" stores this option's value.
          _wizard._p_Sposob_rozliczenia_WybierzSposobRozliczenia_SposobZlozenia = (value == "" ? null : value == "TRUE" ? "Indywidualnie" : "Wspolnie");
          break;
        case "SposobZlozenia:Wspolnie": // {!code_question_form_fields:ab!}
          _wizard._p_Sposob_rozliczenia_WybierzSposobRozliczenia_SposobZlozenia = (value == "" ? null : value == "TRUE" ? "Wspolnie" : "ZeZmarlym");
          break;
        case "SposobZlozenia:ZeZmarlym": // {!code_question_form_fields:ac!}
          _wizard._p_Sposob_rozliczenia_WybierzSposobRozliczenia_SposobZlozenia = (value == "" ? null : value == "TRUE" ? "ZeZmarlym" : "SamotneMatki");
          break;
        case "SposobZlozenia:SamotneMatki": // {!code_question_form_fields:ad!}
          _wizard._p_Sposob_rozliczenia_WybierzSposobRozliczenia_SposobZlozenia = (value == "" ? null : value == "TRUE" ? "SamotneMatki" : "Indywidualnie");
          break;
        case "CelZlozenia:Zlozenie": // {!code_question_form_fields:ba!}
          _wizard._p_Sposob_rozliczenia_CzyKorektaDeklaracji_CelZlozenia = (value == "" ? null : value == "TRUE" ? "Zlozenie" : "Korekta");
          break;
        case "CelZlozenia:Korekta": // {!code_question_form_fields:bb!}
          _wizard._p_Sposob_rozliczenia_CzyKorektaDeklaracji_CelZlozenia = (value == "" ? null : value == "TRUE" ? "Korekta" : "Zlozenie");
          break;
        case "RodzajKorekty:Normalna": // {!code_question_form_fields:ca!}
          _wizard._p_Sposob_rozliczenia_JakaPrzyczynaKorekty_RodzajKorekty = (value == "" ? null : value == "TRUE" ? "Normalna" : "UnikanieOpodatkowania");
          break;
        case "RodzajKorekty:UnikanieOpodatkowania": // {!code_question_form_fields:cb!}
          _wizard._p_Sposob_rozliczenia_JakaPrzyczynaKorekty_RodzajKorekty = (value == "" ? null : value == "TRUE" ? "UnikanieOpodatkowania" : "Normalna");
          break;
        case "PodajPrzyczyneKorekty:PrzyczynaKorekty": // {!code_question_form_fields:da!}
          // The reason is kept exactly as normalised, with no length or emptiness check, so an
          // empty string is stored as is.
          _wizard._p_Sposob_rozliczenia_PodajPrzyczyneKorekty_PrzyczynaKorekty = value;
          break;
        //C# <cs_question_form_set>;
        //C# </cs_question_form_set>;
        default:
          throw new FieldNotFoundException(name, this);
      }
      // Reached only after a recognised name has been stored, so the shared wizard's cache is
      // cleared once for each accepted change.
      _wizard._wizards.ClearCache();
      List<AnswerUpdate> results = new List<AnswerUpdate>(8);
      // Every call reports all four questions, not just the edited one. Entries named after a
      // question carry either no value or its visibility. Option entries carry "true" or "false",
      // recomputed from the stored fields.
      results.Add(new AnswerUpdate("WybierzSposobRozliczenia"));
      results.Add(new AnswerUpdate("SposobZlozenia:Indywidualnie", (_wizard._p_Sposob_rozliczenia_WybierzSposobRozliczenia_SposobZlozenia == "Indywidualnie" ? "true" : "false"))); // {!code_question_form_set:aa!}
      results.Add(new AnswerUpdate("SposobZlozenia:Wspolnie", (_wizard._p_Sposob_rozliczenia_WybierzSposobRozliczenia_SposobZlozenia == "Wspolnie" ? "true" : "false"))); // {!code_question_form_set:ab!}
      results.Add(new AnswerUpdate("SposobZlozenia:ZeZmarlym", (_wizard._p_Sposob_rozliczenia_WybierzSposobRozliczenia_SposobZlozenia == "ZeZmarlym" ? "true" : "false"))); // {!code_question_form_set:ac!}
      results.Add(new AnswerUpdate("SposobZlozenia:SamotneMatki", (_wizard._p_Sposob_rozliczenia_WybierzSposobRozliczenia_SposobZlozenia == "SamotneMatki" ? "true" : "false"))); // {!code_question_form_set:ad!}
      results.Add(new AnswerUpdate("CzyKorektaDeklaracji"));
      results.Add(new AnswerUpdate("CelZlozenia:Zlozenie", (_wizard._p_Sposob_rozliczenia_CzyKorektaDeklaracji_CelZlozenia == "Zlozenie" ? "true" : "false"))); // {!code_question_form_set:ba!}
      results.Add(new AnswerUpdate("CelZlozenia:Korekta", (_wizard._p_Sposob_rozliczenia_CzyKorektaDeklaracji_CelZlozenia == "Korekta" ? "true" : "false"))); // {!code_question_form_set:bb!}
      // Computed after the write. Switching CelZlozenia from Korekta to Zlozenie hides this
      // question and, through the wizard's combined rule, the reason question as well.
      results.Add(new AnswerUpdate("JakaPrzyczynaKorekty", _wizard.P_JakaPrzyczynaKorekty_Visible));
      results.Add(new AnswerUpdate("RodzajKorekty:Normalna", (_wizard._p_Sposob_rozliczenia_JakaPrzyczynaKorekty_RodzajKorekty == "Normalna" ? "true" : "false"))); // {!code_question_form_set:ca!}
      results.Add(new AnswerUpdate("RodzajKorekty:UnikanieOpodatkowania", (_wizard._p_Sposob_rozliczenia_JakaPrzyczynaKorekty_RodzajKorekty == "UnikanieOpodatkowania" ? "true" : "false"))); // {!code_question_form_set:cb!}
      results.Add(new AnswerUpdate("PodajPrzyczyneKorekty", _wizard.P_PodajPrzyczyneKorekty_Visible));
      // Returns the stored reason so the client shows its upper-cased, trimmed form.
      results.Add(new AnswerUpdate("PodajPrzyczyneKorekty:PrzyczynaKorekty", _wizard._p_Sposob_rozliczenia_PodajPrzyczyneKorekty_PrzyczynaKorekty)); // {!code_question_form_set:da!}
      //C# <cs_question_form_set_ac>;
      //C# </cs_question_form_set_ac>;
      return results;
    }

    /// <summary>
    /// The switch has only its default branch, so every call throws FieldNotFoundException.
    /// </summary>
    public override string GetUserValue(string name)
    {
      switch (name)
      {
        //C# <cs_question_form_get>;
        //C# </cs_question_form_get>;
        default:
          throw new FieldNotFoundException(name, this);
      }
    }

    /// <summary>
    /// No field names are handled here, so any value of field throws FieldNotFoundException.
    /// </summary>
    public override void SubWizardClick(string field)
    {
      switch (field)
      {
        //C# <cs_question_form_subpage>;
        //C# </cs_question_form_subpage>;
        default:
          throw new FieldNotFoundException(field, this);
      }
    }

    //C# {!code_po:cma!}
    //C# <AcElementIWizard.>;
    //C# <AcElementIWizard.Name>;
    public override string Name => "Sposób rozliczenia"; // {!code_15_2:ee!}
    //C# </AcElementIWizard.Name>;

    //C# <AcElementIWizard.Enabled>;
    public override bool Enabled
    {
      get
      {
        return _enabled; // {!code_15_3:ee!}
      }
      set
      {
        _enabled = value; // {!code_15_4:ee!}
      }
    }
    //C# </AcElementIWizard.Enabled>;

    //C# <AcElementIWizard.Clicked>;
    public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();
    //C# </AcElementIWizard.Clicked>;
    //C# </AcElementIWizard.>;

    //C# <IQuestionForm.>;
    public override Dictionary<string, string> Next(Customization customization)
    {
      // Only the settlement-method answer is checked here. Its validator returns an empty array
      // when the choice is one of the four options.
      Dictionary<string, string> validateResults = new Dictionary<string, string>();
      //C# <Required>;
      AddValidateResult(validateResults, "WybierzSposobRozliczenia:SposobZlozenia", _wizard._p_Sposob_rozliczenia_WybierzSposobRozliczenia_SposobZlozenia_Validate());
      //C# </Required>;

      if (validateResults.Count > 0)
      {
        // Returning the messages stops navigation. For example, a choice cleared to null by an
        // empty SetValue value keeps the user on this page.
        return validateResults; // {!code_form_next_2:a!}
      }
      // The shared wizard advances only when there are no errors. Null then tells the caller that
      // validation passed.
      _wizard._wizards.Next(customization); // {!code_form_next_2:z!}
      return null;
    }

    public override void Back()
    {
      // Going back needs no validation, so it is delegated directly.
      _wizard._wizards.Back(); // {!code_form_back_2!}
    }

    //C# <cs_EnableEdit>;
    //C# <cs_EnableEdit_Available>;
    public override bool EnableEditAvailable => _wizard._wizards.EnableEditAvailable;
    //C# </cs_EnableEdit_Available>;

    //C# <cs_EnableEdit_Enable>;
    public override void EnableEdit()
    {
      // Edit mode and its availability belong to the shared wizard, and this form only forwards
      // both.
      _wizard._wizards.EnableEdit();
    }
    //C# </cs_EnableEdit_Enable>;

    //C# </cs_EnableEdit>;
    //C# </IQuestionForm.>;
  }
}
