/*
 * Holds one sub-step of a tax wizard where four decimal amounts are entered and a fifth, computed
 * amount is shown, all backed by wrapper objects supplied by the caller. The wizard class keeps
 * the wrappers and the IInternalWizard coordinator. It exposes each amount both as a parsed
 * NullableDecimal and as the raw text the user typed, and derives which question is visible from a
 * read-only parent string. Its single question form builds the question definitions, routes edits
 * by answer name back into those properties, and validates before asking the coordinator to move
 * on. Commit, Rollback and ClearData each detach the current sub-wizard model and then regenerate
 * the PIT list and clear the coordinator cache.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using Model.Wizard;

namespace Model.WizardsWizard
{
  /// <summary>
  /// Owns the wrappers for this step; the question form reads and writes every value through the
  /// internal properties below, so the wrappers are the only storage. The dochod and parent
  /// wrappers are read-only types and are never written, rolled back or cleared here.
  /// </summary>
  public class Wizard_SubWizardPITZGPIT39 : AWizard, IWizardSubWizard
  {
    /// <summary>
    /// Coordinator shared with the question form, which reaches it as _wizard._wizards for cache
    /// clearing and navigation.
    /// </summary>
    internal IInternalWizard _wizards;
    internal NullableDecimalWrapper _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_przychod_Wrapper;
    internal NullableDecimalWrapper _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_koszt_Wrapper;
    internal NullableDecimalWrapper _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_amortyzacja_Wrapper;
    internal NullableDecimalWrapper _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_podatek_Wrapper;
    internal NullableDecimalWrapperRead _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_dochod_Wrapper;
    internal StringWrapperRead _p_Zbycie_nieruchomosci_za_granica_Ukryty_Parent_Wrapper;

    public Wizard_SubWizardPITZGPIT39(NullableDecimalWrapper _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_przychod, NullableDecimalWrapper _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_koszt, NullableDecimalWrapper _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_amortyzacja, NullableDecimalWrapper _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_podatek, NullableDecimalWrapperRead _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_dochod, StringWrapperRead _p_Zbycie_nieruchomosci_za_granica_Ukryty_Parent, IInternalWizard wizards)
    {
      _wizards = wizards;
      _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_przychod_Wrapper = _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_przychod;
      _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_koszt_Wrapper = _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_koszt;
      _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_amortyzacja_Wrapper = _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_amortyzacja;
      _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_podatek_Wrapper = _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_podatek;
      _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_dochod_Wrapper = _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_dochod;
      _p_Zbycie_nieruchomosci_za_granica_Ukryty_Parent_Wrapper = _p_Zbycie_nieruchomosci_za_granica_Ukryty_Parent;
      // The step has exactly one question form; Enabled, Clicked and GetAcSubElements all work
      // over this array.
      questionForms = new AQuestionForm[]
      {
      new QuestionForm_SubWizardPITZGPIT39_Zbycie_nieruchomosci_za_granica(this)
      };
    }

    public SubWizardType GetSubWizardType()
    {
      return SubWizardType.WizardSubWizard;
    }

    /// <summary>
    /// Values are already written into the wrappers as the user edits them, so committing only
    /// detaches this sub-wizard and refreshes the coordinator's derived state.
    /// </summary>
    public override void Commit(Customization customization)
    {
      _wizards.SetCurrentSubWizardModel(null);
      _wizards.GeneratePitList();
      _wizards.ClearCache();
    }

    /// <summary>
    /// Only the four editable wrappers are rolled back, and the null-conditional calls skip any
    /// wrapper that was passed in as null. The PIT list is regenerated after the rollback so it
    /// reflects the restored values.
    /// </summary>
    public override void Rollback()
    {
      _wizards.SetCurrentSubWizardModel(null);
      _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_przychod_Wrapper?.Rollback();
      _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_koszt_Wrapper?.Rollback();
      _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_amortyzacja_Wrapper?.Rollback();
      _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_podatek_Wrapper?.Rollback();
      _wizards.GeneratePitList();
      _wizards.ClearCache();
    }

    /// <summary>
    /// Same order as Rollback, but the editable wrappers are emptied instead of restored.
    /// </summary>
    public override void ClearData()
    {
      _wizards.SetCurrentSubWizardModel(null);
      _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_przychod_Wrapper?.ClearData();
      _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_koszt_Wrapper?.ClearData();
      _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_amortyzacja_Wrapper?.ClearData();
      _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_podatek_Wrapper?.ClearData();
      _wizards.GeneratePitList();
      _wizards.ClearCache();
    }

    /// <summary>
    /// True only when the hidden parent value is exactly "39". P_Blokada_Visible is its complement,
    /// so exactly one of the two questions is shown, and a null parent shows Blokada.
    /// </summary>
    internal bool P_Nieruchomosci_Visible => _p_Zbycie_nieruchomosci_za_granica_Ukryty_Parent == "39";

    /// <summary>
    /// Raw text as the user typed it, kept beside the parsed value so GetUserValue can return it
    /// unchanged; null when the wrapper is null.
    /// </summary>
    internal string _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_przychod_user
    {
      get => _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_przychod_Wrapper?.GetValueUser();
      set => _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_przychod_Wrapper?.SetValueUser(value);
    }
    /// <summary>
    /// Parsed amount read through the read-only view of the wrapper. It falls back to
    /// NullableDecimal.Empty when the wrapper is null, so callers can call ToString on it without a
    /// null check.
    /// </summary>
    internal NullableDecimal _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_przychod
    {
      get => ((NullableDecimalWrapperRead)_p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_przychod_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
      set => _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_przychod_Wrapper?.SetValue(value);
    }
    internal string _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_koszt_user
    {
      get => _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_koszt_Wrapper?.GetValueUser();
      set => _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_koszt_Wrapper?.SetValueUser(value);
    }
    internal NullableDecimal _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_koszt
    {
      get => ((NullableDecimalWrapperRead)_p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_koszt_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
      set => _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_koszt_Wrapper?.SetValue(value);
    }
    internal string _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_amortyzacja_user
    {
      get => _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_amortyzacja_Wrapper?.GetValueUser();
      set => _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_amortyzacja_Wrapper?.SetValueUser(value);
    }
    internal NullableDecimal _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_amortyzacja
    {
      get => ((NullableDecimalWrapperRead)_p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_amortyzacja_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
      set => _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_amortyzacja_Wrapper?.SetValue(value);
    }
    internal string _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_podatek_user
    {
      get => _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_podatek_Wrapper?.GetValueUser();
      set => _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_podatek_Wrapper?.SetValueUser(value);
    }
    internal NullableDecimal _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_podatek
    {
      get => ((NullableDecimalWrapperRead)_p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_podatek_Wrapper)?.GetValue() ?? NullableDecimal.Empty;
      set => _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_podatek_Wrapper?.SetValue(value);
    }
    /// <summary>
    /// Computed amount with no setter: it is only read from its wrapper, and SetValue and
    /// GetUserValue both reject its answer name.
    /// </summary>
    internal NullableDecimal _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_dochod => _p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_dochod_Wrapper?.GetValue() ?? NullableDecimal.Empty;
    internal bool P_Blokada_Visible => _p_Zbycie_nieruchomosci_za_granica_Ukryty_Parent != "39";

    /// <summary>
    /// Read-only parent value that drives both visibility flags; null when its wrapper is null.
    /// </summary>
    internal string _p_Zbycie_nieruchomosci_za_granica_Ukryty_Parent => _p_Zbycie_nieruchomosci_za_granica_Ukryty_Parent_Wrapper?.GetValue();

    public override string Name => "";

    /// <summary>
    /// Enabled when its only question form is enabled. The setter is ignored, so enabling is
    /// controlled on the form itself.
    /// </summary>
    public override bool Enabled
    {
      get => questionForms.Any(qf => qf.Enabled);
      set { }
    }

    /// <summary>
    /// Compared by reference with the coordinator's current class model.
    /// </summary>
    public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());

    /// <summary>
    /// Returns the question-form array itself as the navigation sub-elements.
    /// </summary>
    public override IReadOnlyList<Common.Navigation.IAcSubElement> GetAcSubElements()
    {
      return questionForms;
    }
  }

  /// <summary>
  /// Single form for the step. Besides the enabled flag it has no storage of its own and delegates
  /// every value to the owning wizard.
  /// </summary>
  public class QuestionForm_SubWizardPITZGPIT39_Zbycie_nieruchomosci_za_granica : AQuestionForm
  {
    private readonly Wizard_SubWizardPITZGPIT39 _wizard;
    private bool _enabled;

    public QuestionForm_SubWizardPITZGPIT39_Zbycie_nieruchomosci_za_granica(Wizard_SubWizardPITZGPIT39 wizard)
    {
      _wizard = wizard;
    }

    public override AWizard Parent => _wizard;

    /// <summary>
    /// The two flags are complements, so this is true for every parent value, and the form's
    /// Enabled then depends only on _enabled.
    /// </summary>
    public override bool Visible => _wizard.P_Nieruchomosci_Visible || _wizard.P_Blokada_Visible;

    /// <summary>
    /// Builds both questions every time and passes each its visibility flag rather than omitting
    /// the hidden one, so the caller receives Nieruchomosci and Blokada in that order.
    /// </summary>
    public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
    {
      var list = new List<QuestionDefinition>(2);

      // Each answer's initial value is the parsed property formatted with FieldType.Currency, not
      // the raw user text.
      var qd = new QuestionDefinition("Nieruchomosci", @"Odpłatne zbycie nieruchomości i praw majątkowych za granicą", @"", _wizard.P_Nieruchomosci_Visible, 5);
      qd.AddAnswer(new AnswerDefinition("Nieruchomosci:przychod"
        , _wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_przychod.ToString(FieldType.Currency)
        , @"Podaj kwotę przychodu po przeliczeniu na polskie złote:"
        , AnswerType.Decimal
        , @"W tym polu należy wpisać kwotę przychodu z odpłatnego zbycia nieruchomości i praw majątkowych uzyskanych za granicą, po przeliczeniu na polskie złote"
        , false, true));
      qd.AddAnswer(new AnswerDefinition("Nieruchomosci:koszt"
        , _wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_koszt.ToString(FieldType.Currency)
        , @"Podaj kwotę kosztów po przeliczeniu na polskie złote:"
        , AnswerType.Decimal
        , @"W tym polu należy wpisać kwotę kosztów uzyskania przychodów z odpłatnego zbycia nieruchomości i praw majątkowych uzyskanych za granicą, po przeliczeniu na polskie złote"
        , false, true));
      qd.AddAnswer(new AnswerDefinition("Nieruchomosci:amortyzacja"
        , _wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_amortyzacja.ToString(FieldType.Currency)
        , @"Podaj kwotę odpisów amortyzacyjnych zapłaconych za granicą po przeliczeniu na polskie złote:"
        , AnswerType.Decimal
        , @"W tym polu należy wpisać kwotę odpisów amortyzacyjnych z odpłatnego zbycia nieruchomości i praw majątkowych uzyskanych za granicą, po przeliczeniu na polskie złote"
        , false, true));
      // Help text for this answer comes from the wrapper's GetHelp instead of a literal, and is
      // null if the wrapper is null.
      qd.AddAnswer(new AnswerDefinition("Nieruchomosci:podatek"
        , _wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_podatek.ToString(FieldType.Currency)
        , @"Podaj kwotę podatku zapłaconego za granicą po przeliczeniu na polskie złote:"
        , AnswerType.Decimal
        , ((NullableDecimalWrapperRead)_wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_podatek_Wrapper)?.GetHelp()
        , false, true));
      // Shown alongside the inputs but read back from its read-only wrapper; its last argument is
      // false where the four inputs pass true.
      qd.AddAnswer(new AnswerDefinition("Nieruchomosci:dochod"
        , _wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_dochod.ToString(FieldType.Currency)
        , @"Obliczony dochód:"
        , AnswerType.Decimal
        , @"W tym polu zostanie wyliczony dochód z odpłatnego zbycia nieruchomości i praw majątkowych uzyskany za granicą"
        , false, false));

      list.Add(qd);

      // Notice-only question with no answers, visible exactly when Nieruchomosci is hidden.
      qd = new QuestionDefinition("Blokada", @"Część C.4 można uzupełniać tylko gdy załacznik PIT/ZG dołączony jest do PIT-39", @"", _wizard.P_Blokada_Visible, 0);
      list.Add(qd);

      return list;
    }

    /// <summary>
    /// Routes one edited answer to its property, then returns fresh values and validation results
    /// for every answer on the form, not only the edited one.
    /// </summary>
    public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
    {
      // Normalised before parsing: upper-cased with Polish culture rules and trimmed. For example,
      // " 1500,00 " arrives as "1500,00", and that trimmed text is also what is stored as the user
      // value.
      value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
      switch (name)
      {
        case "Nieruchomosci:przychod":
          // The parsed value is set first and the raw text second; both go to the same wrapper
          // through its two setters.
          _wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_przychod = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_przychod_user = value;
          break;
        case "Nieruchomosci:koszt":
          _wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_koszt = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_koszt_user = value;
          break;
        case "Nieruchomosci:amortyzacja":
          _wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_amortyzacja = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_amortyzacja_user = value;
          break;
        case "Nieruchomosci:podatek":
          _wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_podatek = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_podatek_user = value;
          break;
        // Any other name, including Nieruchomosci:dochod, throws before the cache is cleared or
        // any update is built.
        default:
          throw new FieldNotFoundException(name, this);
      }

      // Cleared before the update list is built, since the list reads every field back, including
      // the computed dochod.
      _wizard._wizards.ClearCache();
      // Visibility entries for both questions are included so the view can toggle them. Each field
      // entry carries its currency text and the wrapper's Validate result, or null when the
      // wrapper is null.
      var list = new List<AnswerUpdate>(9)
      {
      new AnswerUpdate(@"Nieruchomosci", _wizard.P_Nieruchomosci_Visible),
      new AnswerUpdate(@"Nieruchomosci:przychod", _wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_przychod.ToString(FieldType.Currency), ((NullableDecimalWrapperRead)_wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_przychod_Wrapper)?.Validate()),
      new AnswerUpdate(@"Nieruchomosci:koszt", _wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_koszt.ToString(FieldType.Currency), ((NullableDecimalWrapperRead)_wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_koszt_Wrapper)?.Validate()),
      new AnswerUpdate(@"Nieruchomosci:amortyzacja", _wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_amortyzacja.ToString(FieldType.Currency), ((NullableDecimalWrapperRead)_wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_amortyzacja_Wrapper)?.Validate()),
      new AnswerUpdate(@"Nieruchomosci:podatek", _wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_podatek.ToString(FieldType.Currency), ((NullableDecimalWrapperRead)_wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_podatek_Wrapper)?.Validate()),
      new AnswerUpdate(@"Nieruchomosci:dochod", _wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_dochod.ToString(FieldType.Currency), _wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_dochod_Wrapper?.Validate()),
      new AnswerUpdate(@"Blokada", _wizard.P_Blokada_Visible)
      };
      return list;
    }

    /// <summary>
    /// Returns the raw text stored by SetValue. The computed dochod has no user text, and its name
    /// throws like any unknown name.
    /// </summary>
    public override string GetUserValue(string name)
    {
      switch (name)
      {
        case "Nieruchomosci:przychod":
          return _wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_przychod_user;
        case "Nieruchomosci:koszt":
          return _wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_koszt_user;
        case "Nieruchomosci:amortyzacja":
          return _wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_amortyzacja_user;
        case "Nieruchomosci:podatek":
          return _wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_podatek_user;
        default:
          throw new FieldNotFoundException(name, this);
      }
    }

    /// <summary>
    /// This form has no sub-wizard fields, so any field name throws.
    /// </summary>
    public override void SubWizardClick(string field)
    {
      throw new FieldNotFoundException(field, this);
    }

    public override string Name => @"Zbycie nieruchomości za granicą";

    /// <summary>
    /// Equivalent to _enabled &amp;&amp; Visible.
    /// </summary>
    public override bool Enabled
    {
      get => !(!_enabled || !Visible);
      set => _enabled = value;
    }

    public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();

    /// <summary>
    /// Validation runs only while Nieruchomosci is visible. When the Blokada notice shows instead,
    /// no field is checked and the step advances directly.
    /// </summary>
    public override Dictionary<string, string> Next(Customization customization)
    {
      var errorMap = new Dictionary<string, string>();
      if (_wizard.P_Nieruchomosci_Visible) AddValidateResult(errorMap, "Nieruchomosci:przychod", ((NullableDecimalWrapperRead)_wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_przychod_Wrapper)?.Validate());
      if (_wizard.P_Nieruchomosci_Visible) AddValidateResult(errorMap, "Nieruchomosci:koszt", ((NullableDecimalWrapperRead)_wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_koszt_Wrapper)?.Validate());
      if (_wizard.P_Nieruchomosci_Visible) AddValidateResult(errorMap, "Nieruchomosci:amortyzacja", ((NullableDecimalWrapperRead)_wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_amortyzacja_Wrapper)?.Validate());
      if (_wizard.P_Nieruchomosci_Visible) AddValidateResult(errorMap, "Nieruchomosci:podatek", ((NullableDecimalWrapperRead)_wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_podatek_Wrapper)?.Validate());
      if (_wizard.P_Nieruchomosci_Visible) AddValidateResult(errorMap, "Nieruchomosci:dochod", _wizard._p_Zbycie_nieruchomosci_za_granica_Nieruchomosci_dochod_Wrapper?.Validate());

      // Any collected error keeps the user on this step: the map is returned and the coordinator's
      // Next is not called. A null return signals success.
      if (errorMap.Count > 0)
        return errorMap;

      _wizard._wizards.Next(customization);
      return null;
    }

    /// <summary>
    /// Navigation back is handled entirely by the coordinator.
    /// </summary>
    public override void Back()
    {
      _wizard._wizards.Back();
    }

    public override bool EnableEditAvailable => false;

    public override void EnableEdit()
    {
      _wizard._wizards.EnableEdit();
    }
  }
}
