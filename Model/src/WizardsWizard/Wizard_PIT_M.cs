/*
 * Runs a question-by-question wizard over one PIT_M form and writes each answer straight into that
 * form's fields rather than into a copy. The first question form sets two independent flags. Those
 * flags decide which income groups later question forms show, and whether a page counts as
 * enabled. Commit, Rollback and ClearData hand control back to the owning wizard collection, which
 * rebuilds its form list and clears its cache. Serialize and Deserialize store the flags, the
 * committed state and each question form's enabled state as one XML element.
 */
using System.Globalization;
using System.Xml;
using Common;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Common.Custom;
using Model.Forms;
using Model.Wizard;
using Model.WizardsWizard;


namespace Model.WizardsWizard
{
  /// <summary>
  /// Sub-wizard for one PIT_M form. Its Enabled and Clicked values are derived from the question
  /// forms listed in the constructor.
  /// </summary>
  public class Wizard_PIT_M : AWizard
  {
    /// <summary>
    /// Owning wizard collection. Every question form reaches it through this field for navigation,
    /// cache clearing and edit mode.
    /// </summary>
    internal IInternalWizard _wizards;
    WizardWizard? _wizardWizard;
    /// <summary>
    /// Cached as-cast view of the collection. If the collection is not a WizardWizard, the cast
    /// yields null, so the cast runs again on each read.
    /// </summary>
    internal WizardWizard? WizardWizard => _wizardWizard ??= _wizards as WizardWizard;
    /// <summary>
    /// Set by Commit or restored by Deserialize. Rollback and ClearData rebuild the form list and
    /// clear the cache only when this is true.
    /// </summary>
    private bool _committed;

    internal Model.Forms.PIT_M _p_PIT_M = null!;

    /// <summary>
    /// The two checkboxes are independent, so both can be true. When both are false, no income
    /// group on the later pages is visible.
    /// </summary>
    internal bool _p_Komu_przysluguja_przychody_Przysluguje_melsarel = false;
    internal bool _p_Komu_przysluguja_przychody_Przysluguje_oboje = false;


    #region IWizard implementation

    public override IPit FormReference => _p_PIT_M;

    /// <summary>
    /// The argument must exist, so a null or dummy form is rejected. _wizards is assigned before
    /// the check, but the constructor throws anyway when the check fails.
    /// </summary>
    public Wizard_PIT_M(Model.Forms.PIT_M_dummy _p_PIT_M, IInternalWizard wizards)
    {
      _wizards = wizards;

      if (_p_PIT_M is null || !_p_PIT_M.Exists)
      {
        throw new ArgumentException("_p_PIT_M is null or dummy");
      }

      this._p_PIT_M = (_p_PIT_M as Model.Forms.PIT_M)!;
      // The order of this array fixes the QF0, QF1, QF2 attribute indexes used by Serialize and
      // Deserialize. Reordering it would swap the stored enabled states of saved wizards.
      questionForms =
      [
        new QuestionForm_PIT_M_Komu_przysluguja_przychody(this),
        new QuestionForm_PIT_M_Zrodla_przychodow(this),
        new QuestionForm_PIT_M_Zrodla_przychodow_melsarela_i_malzonka(this),
      ];
    }

    /// <summary>
    /// Marks the wizard committed and leaves sub-wizard mode. It then has the collection rebuild
    /// its form list before clearing the cache.
    /// </summary>
    public override void Commit(Customization customization)
    {
      _committed = true;
      _wizards.SetCurrentSubWizardModel(null);
      _wizards.GeneratePitList();
      _wizards.ClearCache();
    }

    /// <summary>
    /// Always leaves sub-wizard mode. It rebuilds the list and clears the cache only if a commit
    /// happened earlier.
    /// </summary>
    public override void Rollback()
    {
      _wizards.SetCurrentSubWizardModel(null);
      if (!_committed)
      {
        return;
      }
      _wizards.GeneratePitList();
      _wizards.ClearCache();
    }

    /// <summary>
    /// Same steps as Rollback: leaves sub-wizard mode every time, and rebuilds only after a commit.
    /// </summary>
    public override void ClearData()
    {
      _wizards.SetCurrentSubWizardModel(null);
      if (!_committed)
      {
        return;
      }
      _wizards.GeneratePitList();
      _wizards.ClearCache();
    }

    #endregion


    #region AWizard implementation

    /// <summary>
    /// Prompt texts are rebuilt from the form's Rodzaj on every read, so they follow any later
    /// change to it.
    /// </summary>
    internal string P_Przysluguje_DisplayText => $"Wskaż komu przysługuje prawo pobierania pożytku z dochodu dzieci ({_p_PIT_M.Rodzaj.KtoCo()}):";
    internal string P_Przysluguje_melsarel_DisplayText => $"jednemu z rodziców - wskazanemu jako {_p_PIT_M.Rodzaj.KtoCo()}";

    /// <summary>
    /// The property-rights group and the other-income group are both tied to the first checkbox, so
    /// they appear and disappear together.
    /// </summary>
    internal bool P_Prawa_majatkowe_Visible => _p_Komu_przysluguja_przychody_Przysluguje_melsarel;
    internal string P_Prawa_majatkowe_DisplayText => $"Prawa majątkowe, przysługujące {_p_PIT_M.Rodzaj.KomuCzemu()}";
    /// <summary>
    /// Each _user property stores the raw trimmed, upper-cased text typed for a field. Its paired
    /// NullableDecimal property stores the parsed value. Both pass straight through to the form.
    /// </summary>
    internal string _p_Zrodla_przychodow_Prawa_majatkowe_6_user
    {
      get => _p_PIT_M._p_6_user;
      set => _p_PIT_M._p_6_user = value;
    }

    internal NullableDecimal _p_Zrodla_przychodow_Prawa_majatkowe_6
    {
      get => _p_PIT_M.P_6;
      set => _p_PIT_M.P_6 = value;
    }

    internal string _p_Zrodla_przychodow_Prawa_majatkowe_7_user
    {
      get => _p_PIT_M._p_7_user;
      set => _p_PIT_M._p_7_user = value;
    }

    internal NullableDecimal _p_Zrodla_przychodow_Prawa_majatkowe_7
    {
      get => _p_PIT_M.P_7;
      set => _p_PIT_M.P_7 = value;
    }

    internal string _p_Zrodla_przychodow_Prawa_majatkowe_10_user
    {
      get => _p_PIT_M._p_10_user;
      set => _p_PIT_M._p_10_user = value;
    }

    internal NullableDecimal _p_Zrodla_przychodow_Prawa_majatkowe_10
    {
      get => _p_PIT_M.P_10;
      set => _p_PIT_M.P_10 = value;
    }

    internal bool P_Pozostale_Visible => _p_Komu_przysluguja_przychody_Przysluguje_melsarel;
    internal string P_Pozostale_DisplayText => $"Pozostałe, niewymienione wcześniej, przysługujące {_p_PIT_M.Rodzaj.KomuCzemu()}";
    internal string _p_Zrodla_przychodow_Pozostale_11_user
    {
      get => _p_PIT_M._p_11_user;
      set => _p_PIT_M._p_11_user = value;
    }

    internal NullableDecimal _p_Zrodla_przychodow_Pozostale_11
    {
      get => _p_PIT_M.P_11;
      set => _p_PIT_M.P_11 = value;
    }

    internal string _p_Zrodla_przychodow_Pozostale_12_user
    {
      get => _p_PIT_M._p_12_user;
      set => _p_PIT_M._p_12_user = value;
    }

    internal NullableDecimal _p_Zrodla_przychodow_Pozostale_12
    {
      get => _p_PIT_M.P_12;
      set => _p_PIT_M.P_12 = value;
    }

    internal string _p_Zrodla_przychodow_Pozostale_15_user
    {
      get => _p_PIT_M._p_15_user;
      set => _p_PIT_M._p_15_user = value;
    }

    internal NullableDecimal _p_Zrodla_przychodow_Pozostale_15
    {
      get => _p_PIT_M.P_15;
      set => _p_PIT_M.P_15 = value;
    }

    /// <summary>
    /// The PiM groups follow the second checkbox instead. Their fields, 20 to 29, map onto the form
    /// the same way as fields 6 to 15.
    /// </summary>
    internal bool P_Prawa_majatkowe_PiM_Visible => _p_Komu_przysluguja_przychody_Przysluguje_oboje;
    internal string _p_Zrodla_przychodow_melsarela_i_malzonka_Prawa_majatkowe_PiM_20_user
    {
      get => _p_PIT_M._p_20_user;
      set => _p_PIT_M._p_20_user = value;
    }

    internal NullableDecimal _p_Zrodla_przychodow_melsarela_i_malzonka_Prawa_majatkowe_PiM_20
    {
      get => _p_PIT_M.P_20;
      set => _p_PIT_M.P_20 = value;
    }

    internal string _p_Zrodla_przychodow_melsarela_i_malzonka_Prawa_majatkowe_PiM_21_user
    {
      get => _p_PIT_M._p_21_user;
      set => _p_PIT_M._p_21_user = value;
    }

    internal NullableDecimal _p_Zrodla_przychodow_melsarela_i_malzonka_Prawa_majatkowe_PiM_21
    {
      get => _p_PIT_M.P_21;
      set => _p_PIT_M.P_21 = value;
    }

    internal string _p_Zrodla_przychodow_melsarela_i_malzonka_Prawa_majatkowe_PiM_24_user
    {
      get => _p_PIT_M._p_24_user;
      set => _p_PIT_M._p_24_user = value;
    }

    internal NullableDecimal _p_Zrodla_przychodow_melsarela_i_malzonka_Prawa_majatkowe_PiM_24
    {
      get => _p_PIT_M.P_24;
      set => _p_PIT_M.P_24 = value;
    }

    internal bool P_Pozostale_PiM_Visible => _p_Komu_przysluguja_przychody_Przysluguje_oboje;
    internal string _p_Zrodla_przychodow_melsarela_i_malzonka_Pozostale_PiM_25_user
    {
      get => _p_PIT_M._p_25_user;
      set => _p_PIT_M._p_25_user = value;
    }

    internal NullableDecimal _p_Zrodla_przychodow_melsarela_i_malzonka_Pozostale_PiM_25
    {
      get => _p_PIT_M.P_25;
      set => _p_PIT_M.P_25 = value;
    }

    internal string _p_Zrodla_przychodow_melsarela_i_malzonka_Pozostale_PiM_26_user
    {
      get => _p_PIT_M._p_26_user;
      set => _p_PIT_M._p_26_user = value;
    }

    internal NullableDecimal _p_Zrodla_przychodow_melsarela_i_malzonka_Pozostale_PiM_26
    {
      get => _p_PIT_M.P_26;
      set => _p_PIT_M.P_26 = value;
    }

    internal string _p_Zrodla_przychodow_melsarela_i_malzonka_Pozostale_PiM_29_user
    {
      get => _p_PIT_M._p_29_user;
      set => _p_PIT_M._p_29_user = value;
    }

    internal NullableDecimal _p_Zrodla_przychodow_melsarela_i_malzonka_Pozostale_PiM_29
    {
      get => _p_PIT_M.P_29;
      set => _p_PIT_M.P_29 = value;
    }

    /// <summary>
    /// Wizard title; like the prompts, it is recomputed from the form's Rodzaj on each read.
    /// </summary>
    public override string Name => $"Dochody dzieci - {_p_PIT_M.Rodzaj.KtoCo()}";

    /// <summary>
    /// True when any question form is enabled; values assigned to it are discarded.
    /// </summary>
    public override bool Enabled
    {
      get => questionForms.Any(qf => qf.Enabled);
      set
      {
        //ignore
      }
    }

    /// <summary>
    /// True while the collection's current model is one of this wizard's question forms.
    /// </summary>
    public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());

    public override IReadOnlyList<IAcSubElement> GetAcSubElements()
    {
      return questionForms;
    }

    /// <summary>
    /// Writes one Wizard_PIT_M element. A checkbox is stored by the presence of an empty child
    /// element, and only true checkboxes are written. Enabled states go in as attributes of a child
    /// E, for example QF0="True" QF1="False" QF2="True".
    /// </summary>
    public override void Serialize(XmlWriter writer)
    {
      // Position of this form in the collection's list, counted with UPO and UPOerror entries
      // skipped.
      var formIndex = _wizards.PitList.Where(p => p is not Model.Forms.UPO && p is not Model.Forms.UPOerror).IndexOf(_p_PIT_M);

      writer.WriteStartElement("Wizard_PIT_M");
      writer.WriteAttributeString("Form", formIndex.ToString());
      writer.WriteAttributeString("C", _committed.ToString());

      if (_p_Komu_przysluguja_przychody_Przysluguje_melsarel)
      {
        writer.WriteStartElement("P_Przysluguje_melsarel");
        writer.WriteEndElement();
      }
      if (_p_Komu_przysluguja_przychody_Przysluguje_oboje)
      {
        writer.WriteStartElement("P_Przysluguje_oboje");
        writer.WriteEndElement();
      }

      writer.WriteStartElement("E");
      for (int i = 0; i < questionForms.Length; i++)
      {
        writer.WriteAttributeString("QF" + i.ToString(), questionForms[i].Enabled.ToString());
      }
      writer.WriteEndElement();
      writer.WriteEndElement();
    }

    public override void Deserialize(XmlReader reader)
    {
      // Must be called with the reader on the Wizard_PIT_M start element, because C is read from
      // it. A missing C attribute makes bool.Parse throw.
      _committed = bool.Parse(reader.GetAttribute("C")!);
      if (reader.IsEmptyElement)
      {
        return;
      }

      // Reads child nodes until the Wizard_PIT_M end element returns, and skips comments. A flag
      // that has no element keeps its current value, false by default.
      for (; reader.Read(); )
      {
        if (reader.NodeType is XmlNodeType.Comment)
        {
          continue;
        }

        switch (reader.Name)
        {
          case "P_Przysluguje_melsarel":
            _p_Komu_przysluguja_przychody_Przysluguje_melsarel = true;
            continue;
          case "P_Przysluguje_oboje":
            _p_Komu_przysluguja_przychody_Przysluguje_oboje = true;
            continue;
          case "E":
            for (int i = 0; i < questionForms.Length; i++)
            {
              // A missing QF attribute reads as false. bool.Parse ignores case, so the "True" and
              // "False" written by Serialize round-trip.
              questionForms[i].Enabled = bool.Parse(reader.GetAttribute("QF" + i.ToString()) ?? "false");
            }
            continue;

          case "Wizard_PIT_M":
            return;

          default:
            // Any element name other than those handled above is rejected rather than skipped.
            throw new FieldNotFoundException(reader, this);
        }
      }
    }
    #endregion
  }

  /// <summary>
  /// First page: two checkboxes that set the wizard's flags, and through them the visibility of the
  /// later pages.
  /// </summary>
  public class QuestionForm_PIT_M_Komu_przysluguja_przychody : AQuestionForm
  {
    Wizard_PIT_M _wizard;

    public QuestionForm_PIT_M_Komu_przysluguja_przychody(Wizard_PIT_M wizard)
    {
      _wizard = wizard;
    }

    public override AWizard Parent => _wizard;

    public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
    {
      List<QuestionDefinition> questionForm = new(1);

      var qd = new QuestionDefinition("Przysługuje", _wizard.P_Przysluguje_DisplayText, "", 2);
      qd.AddAnswer(new AnswerDefinition("Przysługuje:melsarel",
        _wizard._p_Komu_przysluguja_przychody_Przysluguje_melsarel.ToString(),
        _wizard.P_Przysluguje_melsarel_DisplayText,
        AnswerType.Checkbox, "", false, true));
      qd.AddAnswer(new AnswerDefinition("Przysługuje:oboje",
        _wizard._p_Komu_przysluguja_przychody_Przysluguje_oboje.ToString(),
        "obojgu rodzicom - melsarelowi oraz małżonkowi",
        AnswerType.Checkbox, "", false, true));
      questionForm.Add(qd);
      return questionForm;
    }

    /// <summary>
    /// The value is upper-cased with the Polish culture and trimmed before bool.Parse. "true"
    /// becomes "TRUE" and parses; any other text throws FormatException before the cache is
    /// touched.
    /// </summary>
    public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
    {
      var valToUpper = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
      switch (name)
      {
        case "Przysługuje:melsarel":
          _wizard._p_Komu_przysluguja_przychody_Przysluguje_melsarel = bool.Parse(valToUpper);
          break;
        case "Przysługuje:oboje":
          _wizard._p_Komu_przysluguja_przychody_Przysluguje_oboje = bool.Parse(valToUpper);
          break;
        default:
          // An unknown answer name throws before any flag changes.
          throw new FieldNotFoundException(name, this);
      }

      // Clears the collection's cache after every accepted change, because the flags change what
      // later pages show.
      _wizard._wizards.ClearCache();

      // Returns the question group plus both checkbox states, whichever one changed.
      List<AnswerUpdate> updates = new(3);
      updates.Add(new("Przysługuje"));
      updates.Add(new("Przysługuje:melsarel", _wizard._p_Komu_przysluguja_przychody_Przysluguje_melsarel.ToString()));
      updates.Add(new("Przysługuje:oboje", _wizard._p_Komu_przysluguja_przychody_Przysluguje_oboje.ToString()));
      return updates;
    }

    /// <summary>
    /// This page holds no raw text, so every name is reported as unknown.
    /// </summary>
    public override string GetUserValue(string name)
    {
      throw new FieldNotFoundException(name, this);
    }

    public override void SubWizardClick(string field)
    {
      throw new FieldNotFoundException(field, this);
    }

    public override string Name => "Komu przysługują przychody";

    bool _enabled;
    /// <summary>
    /// Stored as-is: this page is always visible, so unlike the income page, its Enabled does not
    /// depend on Visible.
    /// </summary>
    public override bool Enabled { get => _enabled; set => _enabled = value; }

    public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();

    /// <summary>
    /// There is nothing to validate here, so the page always advances. It returns null, which is
    /// how the income page also signals no errors.
    /// </summary>
    public override Dictionary<string, string> Next(Customization customization)
    {
      _wizard._wizards.Next(customization);
      return null!;
    }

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

  /// <summary>
  /// Second page: income, cost and advance amounts for the two groups tied to the first checkbox.
  /// </summary>
  public class QuestionForm_PIT_M_Zrodla_przychodow : AQuestionForm
  {
    Wizard_PIT_M _wizard;

    public QuestionForm_PIT_M_Zrodla_przychodow(Wizard_PIT_M wizard)
    {
      _wizard = wizard;
    }

    public override AWizard Parent => _wizard;

    /// <summary>
    /// Both groups read the same flag, so this page is visible exactly when the first checkbox is
    /// ticked.
    /// </summary>
    public override bool Visible => _wizard.P_Prawa_majatkowe_Visible || _wizard.P_Pozostale_Visible;

    public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
    {
      List<QuestionDefinition> questionForm = new(2);

      // Each group carries its own visibility, so a hidden group is still built but marked not
      // visible.
      var qd =  new QuestionDefinition("Prawa majątkowe", _wizard.P_Prawa_majatkowe_DisplayText, "", _wizard.P_Prawa_majatkowe_Visible, 3);
      qd.AddAnswer(new AnswerDefinition("Prawa majątkowe:6", _wizard._p_Zrodla_przychodow_Prawa_majatkowe_6.ToString(FieldType.Currency), "Kwota przychodów:", AnswerType.Text, "", false, true));
      qd.AddAnswer(new AnswerDefinition("Prawa majątkowe:7", _wizard._p_Zrodla_przychodow_Prawa_majatkowe_7.ToString(FieldType.Currency), "Kwota kosztów uzyskania przychodów:", AnswerType.Text, "", false, true));
      // Fields 10 and 15 are shown and parsed as Integer; the other four fields use Currency.
      qd.AddAnswer(new AnswerDefinition("Prawa majątkowe:10", _wizard._p_Zrodla_przychodow_Prawa_majatkowe_10.ToString(FieldType.Integer), "Kwota zaliczek:", AnswerType.Text, "", false, true));
      questionForm.Add(qd);

      qd = new QuestionDefinition("Pozostałe", _wizard.P_Pozostale_DisplayText, "", _wizard.P_Pozostale_Visible, 3);
      qd.AddAnswer(new AnswerDefinition("Pozostałe:11", _wizard._p_Zrodla_przychodow_Pozostale_11.ToString(FieldType.Currency), "Kwota przychodów:", AnswerType.Text, "", false, true));
      qd.AddAnswer(new AnswerDefinition("Pozostałe:12", _wizard._p_Zrodla_przychodow_Pozostale_12.ToString(FieldType.Currency), "Kwota kosztów uzyskania przychodów:", AnswerType.Text, "", false, true));
      qd.AddAnswer(new AnswerDefinition("Pozostałe:15", _wizard._p_Zrodla_przychodow_Pozostale_15.ToString(FieldType.Integer), "Kwota zaliczek:", AnswerType.Text, "", false, true));
      questionForm.Add(qd);

      return questionForm;
    }

    /// <summary>
    /// Each field stores both the parsed NullableDecimal and the raw normalized text. The parse
    /// kind must match the one used when displaying the field, as for field 10, which is Integer in
    /// both places.
    /// </summary>
    public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
    {
      var valToUpper = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
      switch (name)
      {
        case "Prawa majątkowe:6":
          // The parsed value is written before the raw text. Both go straight into the form, so
          // the form's validators see the new value at once.
          _wizard._p_Zrodla_przychodow_Prawa_majatkowe_6 = new NullableDecimal(FieldType.Currency, valToUpper);
          _wizard._p_Zrodla_przychodow_Prawa_majatkowe_6_user = valToUpper;
          break;
        case "Prawa majątkowe:7":
          _wizard._p_Zrodla_przychodow_Prawa_majatkowe_7 = new NullableDecimal(FieldType.Currency, valToUpper);
          _wizard._p_Zrodla_przychodow_Prawa_majatkowe_7_user = valToUpper;
          break;
        case "Prawa majątkowe:10":
          _wizard._p_Zrodla_przychodow_Prawa_majatkowe_10 = new NullableDecimal(FieldType.Integer, valToUpper);
          _wizard._p_Zrodla_przychodow_Prawa_majatkowe_10_user = valToUpper;
          break;
        case "Pozostałe:11":
          _wizard._p_Zrodla_przychodow_Pozostale_11 = new NullableDecimal(FieldType.Currency, valToUpper);
          _wizard._p_Zrodla_przychodow_Pozostale_11_user = valToUpper;
          break;
        case "Pozostałe:12":
          _wizard._p_Zrodla_przychodow_Pozostale_12 = new NullableDecimal(FieldType.Currency, valToUpper);
          _wizard._p_Zrodla_przychodow_Pozostale_12_user = valToUpper;
          break;
        case "Pozostałe:15":
          _wizard._p_Zrodla_przychodow_Pozostale_15 = new NullableDecimal(FieldType.Integer, valToUpper);
          _wizard._p_Zrodla_przychodow_Pozostale_15_user = valToUpper;
          break;
        default:
          throw new FieldNotFoundException(name, this);
      }

      _wizard._wizards.ClearCache();

      // All eight entries are returned whatever field changed, each amount with the form's current
      // validation result. Every visible field is therefore re-checked after any edit.
      List<AnswerUpdate> updates = new(8);
      updates.Add(new("Prawa majątkowe", _wizard.P_Prawa_majatkowe_Visible));
      updates.Add(new("Prawa majątkowe:6", _wizard._p_Zrodla_przychodow_Prawa_majatkowe_6.ToString(FieldType.Currency), _wizard._p_PIT_M.P_6_Validate()));
      updates.Add(new("Prawa majątkowe:7", _wizard._p_Zrodla_przychodow_Prawa_majatkowe_7.ToString(FieldType.Currency), _wizard._p_PIT_M.P_7_Validate()));
      updates.Add(new("Prawa majątkowe:10", _wizard._p_Zrodla_przychodow_Prawa_majatkowe_10.ToString(FieldType.Integer), _wizard._p_PIT_M.P_10_Validate()));
      updates.Add(new("Pozostałe", _wizard.P_Pozostale_Visible));
      updates.Add(new("Pozostałe:11", _wizard._p_Zrodla_przychodow_Pozostale_11.ToString(FieldType.Currency), _wizard._p_PIT_M.P_11_Validate()));
      updates.Add(new("Pozostałe:12", _wizard._p_Zrodla_przychodow_Pozostale_12.ToString(FieldType.Currency), _wizard._p_PIT_M.P_12_Validate()));
      updates.Add(new("Pozostałe:15", _wizard._p_Zrodla_przychodow_Pozostale_15.ToString(FieldType.Integer), _wizard._p_PIT_M.P_15_Validate()));
      return updates;
    }

    /// <summary>
    /// Returns the raw text exactly as it was stored by SetValue, rather than the formatted number.
    /// </summary>
    public override string GetUserValue(string name)
    {
      return name switch
      {
        "Prawa majątkowe:6" => _wizard._p_Zrodla_przychodow_Prawa_majatkowe_6_user,
        "Prawa majątkowe:7" => _wizard._p_Zrodla_przychodow_Prawa_majatkowe_7_user,
        "Prawa majątkowe:10" => _wizard._p_Zrodla_przychodow_Prawa_majatkowe_10_user,
        "Pozostałe:11" => _wizard._p_Zrodla_przychodow_Pozostale_11_user,
        "Pozostałe:12" => _wizard._p_Zrodla_przychodow_Pozostale_12_user,
        "Pozostałe:15" => _wizard._p_Zrodla_przychodow_Pozostale_15_user,
        _ => throw new FieldNotFoundException(name, this),
      };
    }

    public override void SubWizardClick(string field)
    {
      throw new FieldNotFoundException(field, this);
    }

    public override string Name => "Źródła przychodów";

    bool _enabled;
    /// <summary>
    /// A page hidden by the first checkbox reports itself disabled even when its stored flag is
    /// true.
    /// </summary>
    public override bool Enabled { get => _enabled && Visible; set => _enabled = value; }

    public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();

    /// <summary>
    /// Only fields in visible groups are validated, so values left in a hidden group cannot block
    /// navigation.
    /// </summary>
    public override Dictionary<string, string> Next(Customization customization)
    {
      Dictionary<string, string> validateResults = new();

      if (_wizard.P_Prawa_majatkowe_Visible) AddValidateResult(validateResults, "Prawa majątkowe:6", _wizard._p_PIT_M.P_6_Validate());
      if (_wizard.P_Prawa_majatkowe_Visible) AddValidateResult(validateResults, "Prawa majątkowe:7", _wizard._p_PIT_M.P_7_Validate());
      if (_wizard.P_Prawa_majatkowe_Visible) AddValidateResult(validateResults, "Prawa majątkowe:10", _wizard._p_PIT_M.P_10_Validate());
      if (_wizard.P_Pozostale_Visible) AddValidateResult(validateResults, "Pozostałe:11", _wizard._p_PIT_M.P_11_Validate());
      if (_wizard.P_Pozostale_Visible) AddValidateResult(validateResults, "Pozostałe:12", _wizard._p_PIT_M.P_12_Validate());
      if (_wizard.P_Pozostale_Visible) AddValidateResult(validateResults, "Pozostałe:15", _wizard._p_PIT_M.P_15_Validate());

      // Any entry in the result stops navigation, and the dictionary is returned in place of
      // advancing. The collection's Next runs only when no entry was added.
      if (validateResults.Count > 0)
      {
        return validateResults;
      }

      _wizard._wizards.Next(customization);

      return null!;
    }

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
}
