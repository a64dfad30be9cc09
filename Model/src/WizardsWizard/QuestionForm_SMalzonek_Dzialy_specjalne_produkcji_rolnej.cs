/*
 * Shows the spouse's special agricultural production section as three questions: whether books
 * were kept (Tak/Nie), how many such activities are run individually (0 to 3), and how many are
 * run jointly (0 to 3). The answers are stored directly in fields of the shared Wizard_SMalzonek,
 * and the form itself keeps only its enabled flag. GetQuestionForm builds the definitions from the
 * current wizard state. SetValue writes one answer change back into a field, clears the wizards
 * cache and returns a fresh snapshot of every question's visibility and validation and every
 * answer's checked state. Next stops on validation results and otherwise hands navigation to the
 * wizards object.
 */
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Wizards;

namespace Model.WizardsWizard;

public class QuestionForm_SMalzonek_Dzialy_specjalne_produkcji_rolnej : AQuestionForm
{
  /// <summary>
  /// Owning wizard. Every answer is read from and written to its fields, and its _wizards object
  /// handles cache clearing, navigation and edit mode.
  /// </summary>
  private Wizard_SMalzonek _wizard;

  /// <summary>
  /// Raw flag set through Enabled. The getter also requires Visible, so this value alone does not
  /// decide whether the form is enabled.
  /// </summary>
  private bool _enabled;

  public QuestionForm_SMalzonek_Dzialy_specjalne_produkcji_rolnej(Wizard_SMalzonek wizard)
  {
    _wizard = wizard;
  }

  public override AWizard Parent => _wizard;

  /// <summary>
  /// The page is shown while at least one of its three questions is visible. It disappears only
  /// when the Ksiegi, individual-count and joint-count flags are all false.
  /// </summary>
  public override bool Visible
  {
    get
    {
      if (!_wizard.P_Ksiegi_Visible && !_wizard.P_LiczbaDzialalnosciSpecjalnych_Visible)
      {
        return _wizard.P_LiczbaSpolekSpecjalnych_Visible;
      }

      return true;
    }
  }

  /// <summary>
  /// Builds the three questions in display order from the wizard's current values, and changes no
  /// state. Each answer's second argument is "true" only when the stored value equals that answer,
  /// so reopening the page shows the earlier choices.
  /// </summary>
  public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
  {
    List<QuestionDefinition> list = new List<QuestionDefinition>(3);
    // Ksiegi is a Tak/Nie radio pair over one string field. If the field is null, or holds
    // anything other than "Tak" or "Nie", neither radio is marked.
    QuestionDefinition questionDefinition = new QuestionDefinition("Ksiegi",
      "Czy dochód z działów specjalnych produkcji rolnej, prowadzonych przez małżonka, jest ustalony na podstawie ksiąg rachunkowych lub podatkowej księgi przychodów i rozchodów?",
      "", _wizard.P_Ksiegi_Visible, 1);
    questionDefinition.AddAnswer(new AnswerDefinition("CzyProwadzi:Tak",
      _wizard._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi == "Tak" ? "true" : "false",
      "tak, były prowadzone księgi rachunkowe lub podatkowa księga przychodów i rozchodów (rozliczenie za pomocą załącznika PIT/DS)",
      AnswerType.Radio, "", false, true));
    questionDefinition.AddAnswer(new AnswerDefinition("CzyProwadzi:Nie",
      _wizard._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi == "Nie" ? "true" : "false",
      "nie, nie były prowadzone księgi rachunkowe ani podatkowa księga przychodów i rozchodów (rozliczenie w PIT-36)",
      AnswerType.Radio, "", false, true));
    list.Add(questionDefinition);
    // The key is spelled "LiczbaDziałalnosciSpecjalnych", with "ł". SetValue's update list uses
    // the same spelling, and the two must stay identical for the update to reach this question.
    questionDefinition = new QuestionDefinition("LiczbaDziałalnosciSpecjalnych",
      "Podaj liczbę działów specjalnych produkcji rolnej prowadzonych przez małżonka indywidualnie:", "",
      _wizard.P_LiczbaDzialalnosciSpecjalnych_Visible, 1);
    // Four radios for the counts 0 to 3 share one int field. A radio is marked only when the field
    // equals its number, so a value outside 0 to 3 leaves none marked.
    questionDefinition.AddAnswer(new AnswerDefinition("ProwadzonychIndywidualnie:0",
      _wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie == 0
        ? "true"
        : "false", "0", AnswerType.Radio, "", false, true));
    questionDefinition.AddAnswer(new AnswerDefinition("ProwadzonychIndywidualnie:1",
      _wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie == 1
        ? "true"
        : "false", "1", AnswerType.Radio, "", false, true));
    questionDefinition.AddAnswer(new AnswerDefinition("ProwadzonychIndywidualnie:2",
      _wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie == 2
        ? "true"
        : "false", "2", AnswerType.Radio, "", false, true));
    questionDefinition.AddAnswer(new AnswerDefinition("ProwadzonychIndywidualnie:3",
      _wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie == 3
        ? "true"
        : "false", "3", AnswerType.Radio, "", false, true));
    list.Add(questionDefinition);
    // Same 0 to 3 radio layout as the individual count, backed by the jointly-run count field.
    questionDefinition = new QuestionDefinition(
      "LiczbaSpolekSpecjalnych",
      "Podaj liczbę działów specjalnych produkcji rolnej prowadzonych przez małżonka wspólnie z innym melsareliem/melsarelami lub w formie spółki niebędącej osobą prawną:",
      "", _wizard.P_LiczbaSpolekSpecjalnych_Visible, 1);
    questionDefinition.AddAnswer(new AnswerDefinition("ProwadzonychWspolnie:0",
      _wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie == 0 ? "true" : "false",
      "0", AnswerType.Radio, "", false, true));
    questionDefinition.AddAnswer(new AnswerDefinition("ProwadzonychWspolnie:1",
      _wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie == 1 ? "true" : "false",
      "1", AnswerType.Radio, "", false, true));
    questionDefinition.AddAnswer(new AnswerDefinition("ProwadzonychWspolnie:2",
      _wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie == 2 ? "true" : "false",
      "2", AnswerType.Radio, "", false, true));
    questionDefinition.AddAnswer(new AnswerDefinition("ProwadzonychWspolnie:3",
      _wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie == 3 ? "true" : "false",
      "3", AnswerType.Radio, "", false, true));
    list.Add(questionDefinition);
    return list;
  }

  /// <summary>
  /// Applies one answer change named by name. It then returns the state of the whole page rather
  /// than just the changed answer, so the caller can redraw every question and radio from a single
  /// call.
  /// </summary>
  public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
  {
    // Upper-casing with the Polish culture and trimming lets "true", "True" and " TRUE " all match
    // "TRUE". Any other non-empty text counts as unchecked. ToUpper is called on value, so a null
    // value throws here.
    value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
    switch (name)
    {
      // Tak and Nie form a radio pair over one field. Checking Tak stores "Tak", while any other
      // non-empty value stores the opposite, "Nie". An empty value resets the field to null, so
      // neither radio shows as marked.
      case "CzyProwadzi:Tak":
        if (!(value == string.Empty))
        {
          _wizard._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi = value == "TRUE" ? "Tak" : "Nie";
        }
        else
        {
          _wizard._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi = null;
        }

        break;
      // Mirror of the Tak case: "TRUE" stores "Nie" and any other non-empty value stores "Tak".
      case "CzyProwadzi:Nie":
        if (!(value == string.Empty))
        {
          _wizard._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi = value == "TRUE" ? "Nie" : "Tak";
        }
        else
        {
          _wizard._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi = null;
        }

        break;
      // Count radios use one mapping. "TRUE" stores the radio's own number, any other non-empty
      // value stores the next number, and empty stores 0. For example, "FALSE" for radio 0 stores
      // 1, and an empty value always gives 0.
      case "ProwadzonychIndywidualnie:0":
      {
        // Each branch assigns a boxed int, so the (int) cast below always unboxes successfully.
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

        _wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie =
          (int)obj;
        break;
      }
      // Unchecking radio 1 stores 2, which marks radio 2 in the returned updates.
      case "ProwadzonychIndywidualnie:1":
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

        _wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie =
          (int)obj;
        break;
      }
      case "ProwadzonychIndywidualnie:2":
      {
        object obj;
        if (!(value == string.Empty))
        {
          bool flag = "TRUE" == value;
          obj = flag ? 2 : 3;
        }
        else
        {
          obj = 0;
        }

        _wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie =
          (int)obj;
        break;
      }
      // End of the cycle: unchecking radio 3 wraps to 0, the same value an empty input gives.
      case "ProwadzonychIndywidualnie:3":
      {
        object obj;
        if (!(value == string.Empty))
        {
          bool flag = "TRUE" == value;
          obj = flag ? 3 : 0;
        }
        else
        {
          obj = 0;
        }

        _wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie =
          (int)obj;
        break;
      }
      // Same mapping applied to the jointly-run count. Unchecking moves 0 to 1, 1 to 2, 2 to 3 and
      // 3 to 0, and empty stores 0.
      case "ProwadzonychWspolnie:0":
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

        _wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie = (int)obj;
        break;
      }
      case "ProwadzonychWspolnie:1":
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

        _wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie = (int)obj;
        break;
      }
      case "ProwadzonychWspolnie:2":
      {
        object obj;
        if (!(value == string.Empty))
        {
          bool flag = "TRUE" == value;
          obj = flag ? 2 : 3;
        }
        else
        {
          obj = 0;
        }

        _wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie = (int)obj;
        break;
      }
      case "ProwadzonychWspolnie:3":
      {
        object obj;
        if (!(value == string.Empty))
        {
          bool flag = "TRUE" == value;
          obj = flag ? 3 : 0;
        }
        else
        {
          obj = 0;
        }

        _wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie = (int)obj;
        break;
      }
      // A name not listed above throws FieldNotFoundException before any field is written or the
      // cache is cleared.
      default:
        throw new FieldNotFoundException(name, this);
    }

    // Runs after the field write and before the visibility and validation reads below, so those
    // reads come after this change rather than before it.
    _wizard._wizards.ClearCache();
    List<AnswerUpdate> list = new List<AnswerUpdate>(6);
    // Question-level updates carry visibility, and Ksiegi and LiczbaSpolekSpecjalnych also carry a
    // validation result. The individual-count question gets visibility only, matching Next, which
    // does not validate it.
    list.Add(new AnswerUpdate("Ksiegi", _wizard.P_Ksiegi_Visible,
      _wizard.QuestionForm_SMalzonek_Dzialy_specjalne_produkcji_rolnej_Ksiegi_Validate()));
    list.Add(new AnswerUpdate("CzyProwadzi:Tak",
      _wizard._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi == "Tak" ? "true" : "false"));
    list.Add(new AnswerUpdate("CzyProwadzi:Nie",
      _wizard._p_Dzialy_specjalne_produkcji_rolnej_Ksiegi_CzyProwadzi == "Nie" ? "true" : "false"));
    list.Add(new AnswerUpdate("LiczbaDziałalnosciSpecjalnych", _wizard.P_LiczbaDzialalnosciSpecjalnych_Visible));
    // Every radio's checked state is re-sent, not just the changed one, because a single SetValue
    // can move the field to a different radio.
    list.Add(new AnswerUpdate("ProwadzonychIndywidualnie:0",
      _wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie == 0
        ? "true"
        : "false"));
    list.Add(new AnswerUpdate("ProwadzonychIndywidualnie:1",
      _wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie == 1
        ? "true"
        : "false"));
    list.Add(new AnswerUpdate("ProwadzonychIndywidualnie:2",
      _wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie == 2
        ? "true"
        : "false"));
    list.Add(new AnswerUpdate("ProwadzonychIndywidualnie:3",
      _wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie == 3
        ? "true"
        : "false"));
    list.Add(new AnswerUpdate("LiczbaSpolekSpecjalnych", _wizard.P_LiczbaSpolekSpecjalnych_Visible,
      _wizard.QuestionForm_SMalzonek_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_Validate()));
    list.Add(new AnswerUpdate("ProwadzonychWspolnie:0",
      _wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie == 0 ? "true" : "false"));
    list.Add(new AnswerUpdate("ProwadzonychWspolnie:1",
      _wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie == 1 ? "true" : "false"));
    list.Add(new AnswerUpdate("ProwadzonychWspolnie:2",
      _wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie == 2 ? "true" : "false"));
    list.Add(new AnswerUpdate("ProwadzonychWspolnie:3",
      _wizard._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie == 3 ? "true" : "false"));
    return list;
  }

  /// <summary>
  /// This page has no free-text fields, so any name throws FieldNotFoundException.
  /// </summary>
  public override string GetUserValue(string name)
  {
    throw new FieldNotFoundException(name, this);
  }

  /// <summary>
  /// No answer on this page opens a sub-wizard, so any field throws FieldNotFoundException.
  /// </summary>
  public override void SubWizardClick(string field)
  {
    throw new FieldNotFoundException(field, this);
  }

  public override string Name => "Działy specjalne produkcji rolnej";

  /// <summary>
  /// A hidden page reports disabled even after Enabled was set to true.
  /// </summary>
  public override bool Enabled
  {
    get => _enabled && Visible;
    set => _enabled = value;
  }

  /// <summary>
  /// True while the wizards object reports this form as its current model.
  /// </summary>
  public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();

  /// <summary>
  /// Checks the visible Ksiegi and LiczbaSpolekSpecjalnych questions before moving on. A non-empty
  /// map of validation results is returned and the wizard stays on this page. With no entries, the
  /// wizards object advances and null is returned, so null means the page was left.
  /// </summary>
  public override Dictionary<string, string> Next(Customization customization)
  {
    Dictionary<string, string> dictionary = new Dictionary<string, string>();
    // Hidden questions are skipped, so their leftover answers cannot keep the wizard on this page.
    if (_wizard.P_Ksiegi_Visible)
    {
      AddValidateResult(dictionary, "Ksiegi",
        _wizard.QuestionForm_SMalzonek_Dzialy_specjalne_produkcji_rolnej_Ksiegi_Validate());
    }

    if (_wizard.P_LiczbaSpolekSpecjalnych_Visible)
    {
      AddValidateResult(dictionary, "LiczbaSpolekSpecjalnych",
        _wizard.QuestionForm_SMalzonek_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_Validate());
    }

    // The individual-count question is never checked here, so only the two questions above can
    // block Next.
    if (dictionary.Count > 0)
    {
      return dictionary;
    }

    _wizard._wizards.Next(customization);
    return null;
  }

  /// <summary>
  /// Back and edit mode are delegated to the shared wizards object; this form keeps no navigation
  /// state.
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
