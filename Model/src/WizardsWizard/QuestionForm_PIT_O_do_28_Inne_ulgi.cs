/*
 * Drives one question page of a multi-step wizard that collects seven optional deduction groups
 * and stores the answers on the owning Wizard_PIT_O_do_28. GetQuestionForm builds the questions
 * from the wizard's _p_Inne_ulgi_* fields and its visibility flags. SetValue writes one answer
 * back, clears the shared _wizards cache and returns a refresh for every group and answer, with
 * checks taken from the wizard's _p_PIT_O model. SubWizardClick opens a detail sub-wizard whose
 * wrappers read and write _p_PIT_O through lambdas. Next runs those checks for the visible groups
 * and advances _wizards only when none were reported.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using Model.Forms;

namespace Model.WizardsWizard
{

  /// <summary>
  /// Answer keys have the form "Group:number". GetQuestionForm, SetValue, GetUserValue,
  /// SubWizardClick and Next all match on these strings, so renaming one means changing every
  /// switch and list that uses it.
  /// </summary>
  public class QuestionForm_PIT_O_do_28_Inne_ulgi : AQuestionForm
  {

    #region Constructor

    /// <summary>
    /// The wizard is stored without a null check. Every member reads and writes its state through
    /// this reference, so passing null fails on first use, not here.
    /// </summary>
    public QuestionForm_PIT_O_do_28_Inne_ulgi(Wizard_PIT_O_do_28 wizard)
    {
      _wizard = wizard;
    }

    #endregion

    #region Generic Properties

    public override AWizard Parent
    {
      get
      {
        return _wizard;
      }
    }

    /// <summary>
    /// The page counts as visible when at least one of the seven groups is visible. If every flag
    /// is false the page is hidden, and Enabled also returns false.
    /// </summary>
    public override bool Visible
    {
      get
      {
        return
          _wizard.P_ZwrotSwiadczen_Visible ||
          _wizard.P_ZwiazkiZawodowe_Visible ||
          _wizard.P_Zabytki_Visible ||
          _wizard.P_InneOdPodatku_Visible ||
          _wizard.P_InneOdDochodu_Visible ||
          _wizard.P_WyszkolenieUczniow_Visible ||
          _wizard.P_PomocDomowa_Visible;
      }
    }

    /// <summary>
    /// Builds the seven questions in a fixed order, each carrying its group's current visibility.
    /// The final constructor argument matches the number of answers added to that question: 2 for
    /// InneOdPodatku and InneOdDochodu, 1 for the rest. Currency answers are shown via
    /// ToString(FieldType.Currency), so an unset NullableDecimal is formatted by that type rather
    /// than here.
    /// </summary>
    public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
    {
      List<QuestionDefinition> result = new List<QuestionDefinition>(7);
      QuestionDefinition question;

      question = new QuestionDefinition("ZwrotSwiadczen", "Podaj kwotę zwrotu nienależnie pobranych świadczeń, które uprzednio zwiększyły dochód podlegający opodatkowaniu, jeżeli nie zostały potrącone przez płatnika", "", _wizard.P_ZwrotSwiadczen_Visible, 1);
      // Help text for 25, 44 and 46 comes from static PIT_O field descriptors. For 33 it is read
      // from the _p_PIT_O instance, and 35, 54, 55, 39 and 40 get an empty help string.
      question.AddAnswer(new AnswerDefinition("ZwrotSwiadczen:25", _wizard._p_Inne_ulgi_ZwrotSwiadczen_25.ToString(FieldType.Currency), _wizard.P_ZwrotSwiadczen_25_DisplayText, AnswerType.Decimal, PIT_O._field_p_25.Help, true, true));
      result.Add(question);

      question = new QuestionDefinition("ZwiazkiZawodowe", "Podaj łączną kwotę składek członkowskich na rzecz związków zawodowych", "", _wizard.P_ZwiazkiZawodowe_Visible, 1);
      question.AddAnswer(new AnswerDefinition("ZwiazkiZawodowe:33", _wizard._p_Inne_ulgi_ZwiazkiZawodowe_33.ToString(FieldType.Currency), _wizard.P_ZwiazkiZawodowe_33_DisplayText, AnswerType.Decimal, _wizard._p_PIT_O._field_p_33_Help, true, true));
      result.Add(question);

      question = new QuestionDefinition("Zabytki", "Podaj kwotę wydatków poniesionych w ramach ulgi na zabytki", "", _wizard.P_Zabytki_Visible, 1);
      question.AddAnswer(new AnswerDefinition("Zabytki:35", _wizard._p_Inne_ulgi_Zabytki_35.ToString(FieldType.Currency), _wizard.P_Zabytki_35_DisplayText, AnswerType.Decimal, "", true, true));
      result.Add(question);

      question = new QuestionDefinition("InneOdPodatku", "Podaj kwotę innych ulg odliczanych od podatku oraz ich rodzaj", "", _wizard.P_InneOdPodatku_Visible, 2);
      // The text answers 54 and 39 pass the stored string directly with a fixed label. Unlike the
      // currency answers, they have no *_user copy.
      question.AddAnswer(new AnswerDefinition("InneOdPodatku:54", _wizard._p_Inne_ulgi_InneOdPodatku_54, "Rodzaj ulgi:", AnswerType.Text, "", true, true));
      question.AddAnswer(new AnswerDefinition("InneOdPodatku:55", _wizard._p_Inne_ulgi_InneOdPodatku_55.ToString(FieldType.Currency), _wizard.P_InneOdPodatku_55_DisplayText, AnswerType.Decimal, "", true, true));
      result.Add(question);

      question = new QuestionDefinition("InneOdDochodu", "Podaj kwotę innych ulg odliczanych od dochodu oraz ich rodzaj", "", _wizard.P_InneOdDochodu_Visible, 2);
      question.AddAnswer(new AnswerDefinition("InneOdDochodu:39", _wizard._p_Inne_ulgi_InneOdDochodu_39, "Podaj rodzaj:", AnswerType.Text, "", true, true));
      question.AddAnswer(new AnswerDefinition("InneOdDochodu:40", _wizard._p_Inne_ulgi_InneOdDochodu_40.ToString(FieldType.Currency), _wizard.P_InneOdDochodu_40_DisplayText, AnswerType.Decimal, "", true, true));
      result.Add(question);

      question = new QuestionDefinition("WyszkolenieUczniow", "Podaj kwotę ulgi za wyszkolenie uczniów lub z tytułu zatrudniania pracowników w celu przygotowania zawodowego", "", _wizard.P_WyszkolenieUczniow_Visible, 1);
      question.AddAnswer(new AnswerDefinition("WyszkolenieUczniow:44", _wizard._p_Inne_ulgi_WyszkolenieUczniow_44.ToString(FieldType.Currency), _wizard.P_WyszkolenieUczniow_44_DisplayText, AnswerType.Decimal, PIT_O._field_p_44.Help, true, true));
      result.Add(question);

      question = new QuestionDefinition("PomocDomowa", "Podaj łączną kwotę składek na ubezpieczenie społeczne opłaconych w związku z zawarciem umowy aktywizacyjnej z osobą bezrobotną prowadzącą gospodarstwo domowe", "", _wizard.P_PomocDomowa_Visible, 1);
      question.AddAnswer(new AnswerDefinition("PomocDomowa:46", _wizard._p_Inne_ulgi_PomocDomowa_46.ToString(FieldType.Currency), _wizard.P_PomocDomowa_46_DisplayText, AnswerType.Decimal, PIT_O._field_p_46.Help, true, true));
      result.Add(question);

      return result;
    }
    #endregion

    #region Public Methods

    /// <summary>
    /// Normalises the input before storing it: it is upper-cased with the pl-PL culture and then
    /// trimmed, so " 12,50 " is stored and parsed as "12,50". A null value throws at the ToUpper
    /// call before any field changes.
    /// </summary>
    public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
    {
      value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();

      switch (name)
      {
        case "ZwrotSwiadczen:25":
          // Each currency answer keeps two fields. One holds the NullableDecimal parsed with
          // FieldType.Currency. The other holds the normalised text as typed, which GetUserValue
          // returns so the user's own entry can be shown again.
          _wizard._p_Inne_ulgi_ZwrotSwiadczen_25 = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Inne_ulgi_ZwrotSwiadczen_25_user = value;
          break;
        case "ZwiazkiZawodowe:33":
          _wizard._p_Inne_ulgi_ZwiazkiZawodowe_33 = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Inne_ulgi_ZwiazkiZawodowe_33_user = value;
          break;
        case "Zabytki:35":
          _wizard._p_Inne_ulgi_Zabytki_35 = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Inne_ulgi_Zabytki_35_user = value;
          break;
        case "InneOdPodatku:54":
          // Text answers are stored as the normalised string only, with no parsing.
          _wizard._p_Inne_ulgi_InneOdPodatku_54 = value;
          break;
        case "InneOdPodatku:55":
          _wizard._p_Inne_ulgi_InneOdPodatku_55 = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Inne_ulgi_InneOdPodatku_55_user = value;
          break;
        case "InneOdDochodu:39":
          _wizard._p_Inne_ulgi_InneOdDochodu_39 = value;
          break;
        case "InneOdDochodu:40":
          _wizard._p_Inne_ulgi_InneOdDochodu_40 = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Inne_ulgi_InneOdDochodu_40_user = value;
          break;
        case "WyszkolenieUczniow:44":
          _wizard._p_Inne_ulgi_WyszkolenieUczniow_44 = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Inne_ulgi_WyszkolenieUczniow_44_user = value;
          break;
        case "PomocDomowa:46":
          _wizard._p_Inne_ulgi_PomocDomowa_46 = new NullableDecimal(FieldType.Currency, value);
          _wizard._p_Inne_ulgi_PomocDomowa_46_user = value;
          break;
        // An unknown name throws here, before the cache is cleared, so a bad key leaves the wizard
        // state untouched.
        default: throw new FieldNotFoundException(name, this);
      }
      // The cache is cleared after the write and before any flag or check is read below. This
      // keeps the returned updates from coming from cached values computed before the change.
      _wizard._wizards.ClearCache();

      // The capacity of 16 is the 7 group entries plus the 9 answer entries. All 16 are returned
      // whatever field changed, so the caller also sees visibility and check results that shifted
      // in other groups. Displayed values come from the wizard's _p_Inne_ulgi fields, while check
      // results come from the matching _p_PIT_O P_n_Validate methods.
      List<AnswerUpdate> result = new List<AnswerUpdate>(16);

      result.Add(new AnswerUpdate("ZwrotSwiadczen", _wizard.P_ZwrotSwiadczen_Visible));
      result.Add(new AnswerUpdate("ZwrotSwiadczen:25", _wizard._p_Inne_ulgi_ZwrotSwiadczen_25.ToString(FieldType.Currency), _wizard._p_PIT_O.P_25_Validate()));

      result.Add(new AnswerUpdate("ZwiazkiZawodowe", _wizard.P_ZwiazkiZawodowe_Visible));
      result.Add(new AnswerUpdate("ZwiazkiZawodowe:33", _wizard._p_Inne_ulgi_ZwiazkiZawodowe_33.ToString(FieldType.Currency), _wizard._p_PIT_O.P_33_Validate()));

      result.Add(new AnswerUpdate("Zabytki", _wizard.P_Zabytki_Visible));
      result.Add(new AnswerUpdate("Zabytki:35", _wizard._p_Inne_ulgi_Zabytki_35.ToString(FieldType.Currency), _wizard._p_PIT_O.P_35_Validate()));

      result.Add(new AnswerUpdate("InneOdPodatku", _wizard.P_InneOdPodatku_Visible));
      result.Add(new AnswerUpdate("InneOdPodatku:54", _wizard._p_Inne_ulgi_InneOdPodatku_54, _wizard._p_PIT_O.P_54_Validate()));
      result.Add(new AnswerUpdate("InneOdPodatku:55", _wizard._p_Inne_ulgi_InneOdPodatku_55.ToString(FieldType.Currency), _wizard._p_PIT_O.P_55_Validate()));

      result.Add(new AnswerUpdate("InneOdDochodu", _wizard.P_InneOdDochodu_Visible));
      result.Add(new AnswerUpdate("InneOdDochodu:39", _wizard._p_Inne_ulgi_InneOdDochodu_39, _wizard._p_PIT_O.P_39_Validate()));
      result.Add(new AnswerUpdate("InneOdDochodu:40", _wizard._p_Inne_ulgi_InneOdDochodu_40.ToString(FieldType.Currency), _wizard._p_PIT_O.P_40_Validate()));

      result.Add(new AnswerUpdate("WyszkolenieUczniow", _wizard.P_WyszkolenieUczniow_Visible));
      result.Add(new AnswerUpdate("WyszkolenieUczniow:44", _wizard._p_Inne_ulgi_WyszkolenieUczniow_44.ToString(FieldType.Currency), _wizard._p_PIT_O.P_44_Validate()));

      result.Add(new AnswerUpdate("PomocDomowa", _wizard.P_PomocDomowa_Visible));
      result.Add(new AnswerUpdate("PomocDomowa:46", _wizard._p_Inne_ulgi_PomocDomowa_46.ToString(FieldType.Currency), _wizard._p_PIT_O.P_46_Validate()));

      return result;
    }

    /// <summary>
    /// Returns the text kept by SetValue, only for the seven currency answers. The text answers
    /// InneOdPodatku:54 and InneOdDochodu:39 have no *_user field and fall into the default branch,
    /// which throws FieldNotFoundException.
    /// </summary>
    public override string GetUserValue(string name)
    {
      switch (name)
      {
        case "ZwrotSwiadczen:25":
          return _wizard._p_Inne_ulgi_ZwrotSwiadczen_25_user;
        case "ZwiazkiZawodowe:33":
          return _wizard._p_Inne_ulgi_ZwiazkiZawodowe_33_user;
        case "Zabytki:35":
          return _wizard._p_Inne_ulgi_Zabytki_35_user;
        case "InneOdPodatku:55":
          return _wizard._p_Inne_ulgi_InneOdPodatku_55_user;
        case "InneOdDochodu:40":
          return _wizard._p_Inne_ulgi_InneOdDochodu_40_user;
        case "WyszkolenieUczniow:44":
          return _wizard._p_Inne_ulgi_WyszkolenieUczniow_44_user;
        case "PomocDomowa:46":
          return _wizard._p_Inne_ulgi_PomocDomowa_46_user;
        default:
          throw new FieldNotFoundException(name, this);
      }
    }

    /// <summary>
    /// Builds a sub-wizard model for the clicked answer and makes it current through
    /// _wizards.SetCurrentSubWizardModel. The wrappers capture lambdas over _wizard._p_PIT_O, not
    /// values, so the sub-wizard reads and writes the live model. Its edits go to the
    /// P_n_Odliczenie fields and their *_user text, not to the _p_Inne_ulgi fields this page shows.
    /// </summary>
    public override void SubWizardClick(string field)
    {
      switch (field)
      {
        case "ZwrotSwiadczen:25":
          // Wizard_SubWizardPITOOdliczenia receives, in order: an editable wrapper for the
          // P_n_Odliczenie value, a read-only wrapper for P_n with its check, the kind, a tag
          // string, the year P_3_Rok, an optional limit, the page P_4_Strona, and the wizard
          // container. This case passes a label suffix and no limit (null).
          _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITOOdliczenia(new NullableDecimalWrapper(
            () => _wizard._p_PIT_O.P_25_Odliczenie,
            value => _wizard._p_PIT_O.P_25_Odliczenie = value,
            () => _wizard._p_PIT_O._p_25_Odliczenie_user,
            value => _wizard._p_PIT_O._p_25_Odliczenie_user = value,
            " (PIT-40A/11A poz. 51)",
            () => _wizard._p_PIT_O.P_25_Odliczenie_Validate()),
            new NullableDecimalWrapperRead(
            () => _wizard._p_PIT_O.P_25,
            () => _wizard._p_PIT_O.P_25_Validate(),
            PIT_O._field_p_25.Help),
            new EnumWrapperRead<Rodzaj>(() => _wizard._p_PIT_O.P_25_Rodzaj),
            "ZWROT",
            new NullableDecimalWrapperRead(
            () => _wizard._p_PIT_O.P_3_Rok,
            () => _wizard._p_PIT_O.P_3_Rok_Validate()),
            null,
            new NullableDecimalWrapperRead(
            () => _wizard._p_PIT_O.P_4_Strona,
            () => _wizard._p_PIT_O.P_4_Strona_Validate()), _wizard._wizards));
          break;
        // This case passes the constant Rodzaj.Melsarel as the kind instead of a wrapper. It is
        // also the only call that supplies a limit, a read-only wrapper over
        // P_33_ZwiazkiZawodoweLimit with no check.
        case "ZwiazkiZawodowe:33":
          _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITOOdliczenia(new NullableDecimalWrapper(
            () => _wizard._p_PIT_O.P_33_Odliczenie,
            value => _wizard._p_PIT_O.P_33_Odliczenie = value,
            () => _wizard._p_PIT_O._p_33_Odliczenie_user,
            value => _wizard._p_PIT_O._p_33_Odliczenie_user = value,
            " (PIT-11 poz. 123)",
            () => _wizard._p_PIT_O.P_33_Odliczenie_Validate()),
            new NullableDecimalWrapperRead(
            () => _wizard._p_PIT_O.P_33,
            () => _wizard._p_PIT_O.P_33_Validate(),
            _wizard._p_PIT_O._field_p_33_Help),
            Rodzaj.Melsarel,
            "ZWIAZKI",
            new NullableDecimalWrapperRead(
            () => _wizard._p_PIT_O.P_3_Rok,
            () => _wizard._p_PIT_O.P_3_Rok_Validate()),
            new NullableDecimalWrapperRead(
            () => _wizard._p_PIT_O.P_33_ZwiazkiZawodoweLimit),
            new NullableDecimalWrapperRead(
            () => _wizard._p_PIT_O.P_4_Strona,
            () => _wizard._p_PIT_O.P_4_Strona_Validate()), _wizard._wizards));
          break;
        // This case uses the wrapper overloads without a label suffix or help text, and passes no
        // limit.
        case "Zabytki:35":
          _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITOOdliczenia(new NullableDecimalWrapper(
            () => _wizard._p_PIT_O.P_35_Odliczenie,
            value => _wizard._p_PIT_O.P_35_Odliczenie = value,
            () => _wizard._p_PIT_O._p_35_Odliczenie_user,
            value => _wizard._p_PIT_O._p_35_Odliczenie_user = value,
            () => _wizard._p_PIT_O.P_35_Odliczenie_Validate()),
            new NullableDecimalWrapperRead(
            () => _wizard._p_PIT_O.P_35,
            () => _wizard._p_PIT_O.P_35_Validate()),
            Rodzaj.Melsarel,
            "ZABYTKI",
            new NullableDecimalWrapperRead(
            () => _wizard._p_PIT_O.P_3_Rok,
            () => _wizard._p_PIT_O.P_3_Rok_Validate()),
            null,
            new NullableDecimalWrapperRead(
             () => _wizard._p_PIT_O.P_4_Strona,
             () => _wizard._p_PIT_O.P_4_Strona_Validate()), _wizard._wizards));
          break;
        // Both answers of the pair open the same Wizard_SubWizardPITOOdliczeniaInne. It edits the
        // text P_54 (capped at PIT_O._field_p_54.MaxLength) and two value pairs, 55 and 56, each
        // with its read-only total. The flag P_39_CzyRazem and the tag "PODATEK" are also passed.
        // No year is passed, unlike the single-value sub-wizards.
        case "InneOdPodatku:54":
        case "InneOdPodatku:55":
          _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITOOdliczeniaInne(new StringWrapper(
            () => _wizard._p_PIT_O.P_54,
            value => _wizard._p_PIT_O.P_54 = value,
            () => _wizard._p_PIT_O.P_54_Validate()).SetMaxLength(PIT_O._field_p_54.MaxLength), new NullableDecimalWrapper(
            () => _wizard._p_PIT_O.P_55_Odliczenie,
            value => _wizard._p_PIT_O.P_55_Odliczenie = value,
            () => _wizard._p_PIT_O._p_55_Odliczenie_user,
            value => _wizard._p_PIT_O._p_55_Odliczenie_user = value,
            () => _wizard._p_PIT_O.P_55_Odliczenie_Validate()),
            new NullableDecimalWrapperRead(
            () => _wizard._p_PIT_O.P_55,
            () => _wizard._p_PIT_O.P_55_Validate()),
            new NullableDecimalWrapper(
            () => _wizard._p_PIT_O.P_56_Odliczenie,
            value => _wizard._p_PIT_O.P_56_Odliczenie = value,
            () => _wizard._p_PIT_O._p_56_Odliczenie_user,
            value => _wizard._p_PIT_O._p_56_Odliczenie_user = value,
            () => _wizard._p_PIT_O.P_56_Odliczenie_Validate()),
            new NullableDecimalWrapperRead(
            () => _wizard._p_PIT_O.P_56,
            () => _wizard._p_PIT_O.P_56_Validate()),
            new BoolWrapperRead(() => _wizard._p_PIT_O.P_39_CzyRazem),
            "PODATEK",
            new NullableDecimalWrapperRead(
            () => _wizard._p_PIT_O.P_4_Strona,
            () => _wizard._p_PIT_O.P_4_Strona_Validate()), _wizard._wizards));
          break;
        // Same structure as the InneOdPodatku case, but over fields 39, 40 and 41 with the tag
        // "DOCHOD". The text length is capped by PIT_O._field_p_39.MaxLength.
        case "InneOdDochodu:39":
        case "InneOdDochodu:40":
          _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITOOdliczeniaInne(new StringWrapper(
            () => _wizard._p_PIT_O.P_39,
            value => _wizard._p_PIT_O.P_39 = value,
            () => _wizard._p_PIT_O.P_39_Validate()).SetMaxLength(PIT_O._field_p_39.MaxLength), new NullableDecimalWrapper(
            () => _wizard._p_PIT_O.P_40_Odliczenie,
            value => _wizard._p_PIT_O.P_40_Odliczenie = value,
            () => _wizard._p_PIT_O._p_40_Odliczenie_user,
            value => _wizard._p_PIT_O._p_40_Odliczenie_user = value,
            () => _wizard._p_PIT_O.P_40_Odliczenie_Validate()),
            new NullableDecimalWrapperRead(
            () => _wizard._p_PIT_O.P_40,
            () => _wizard._p_PIT_O.P_40_Validate()),
            new NullableDecimalWrapper(
            () => _wizard._p_PIT_O.P_41_Odliczenie,
            value => _wizard._p_PIT_O.P_41_Odliczenie = value,
            () => _wizard._p_PIT_O._p_41_Odliczenie_user,
            value => _wizard._p_PIT_O._p_41_Odliczenie_user = value,
            () => _wizard._p_PIT_O.P_41_Odliczenie_Validate()),
            new NullableDecimalWrapperRead(
            () => _wizard._p_PIT_O.P_41,
            () => _wizard._p_PIT_O.P_41_Validate()),
            new BoolWrapperRead(() => _wizard._p_PIT_O.P_39_CzyRazem),
            "DOCHOD",
            new NullableDecimalWrapperRead(
            () => _wizard._p_PIT_O.P_4_Strona,
            () => _wizard._p_PIT_O.P_4_Strona_Validate()), _wizard._wizards));
          break;
        // The kind wrapper here reads P_25_Rodzaj, the same getter the ZwrotSwiadczen case uses,
        // not a field numbered 44.
        case "WyszkolenieUczniow:44":
          _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITOOdliczenia(new NullableDecimalWrapper(
          () => _wizard._p_PIT_O.P_44_Odliczenie,
          value => _wizard._p_PIT_O.P_44_Odliczenie = value,
          () => _wizard._p_PIT_O._p_44_Odliczenie_user,
          value => _wizard._p_PIT_O._p_44_Odliczenie_user = value,
          () => _wizard._p_PIT_O.P_44_Odliczenie_Validate()),
          new NullableDecimalWrapperRead(
          () => _wizard._p_PIT_O.P_44,
          () => _wizard._p_PIT_O.P_44_Validate(), PIT_O._field_p_44.Help),
          new EnumWrapperRead<Rodzaj>(() => _wizard._p_PIT_O.P_25_Rodzaj),
          "ULGAUCZEN",
          new NullableDecimalWrapperRead(
          () => _wizard._p_PIT_O.P_3_Rok,
          () => _wizard._p_PIT_O.P_3_Rok_Validate()),
          null,
          new NullableDecimalWrapperRead(
          () => _wizard._p_PIT_O.P_4_Strona,
          () => _wizard._p_PIT_O.P_4_Strona_Validate()), _wizard._wizards));
          break;
        // Like the WyszkolenieUczniow case, this one reads its kind from P_25_Rodzaj and passes no
        // limit.
        case "PomocDomowa:46":
          _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITOOdliczenia(new NullableDecimalWrapper(
          () => _wizard._p_PIT_O.P_46_Odliczenie,
          value => _wizard._p_PIT_O.P_46_Odliczenie = value,
          () => _wizard._p_PIT_O._p_46_Odliczenie_user,
          value => _wizard._p_PIT_O._p_46_Odliczenie_user = value,
          () => _wizard._p_PIT_O.P_46_Odliczenie_Validate()),
          new NullableDecimalWrapperRead(
          () => _wizard._p_PIT_O.P_46,
          () => _wizard._p_PIT_O.P_46_Validate(), PIT_O._field_p_46.Help),
          new EnumWrapperRead<Rodzaj>(() => _wizard._p_PIT_O.P_25_Rodzaj),
          "AKTYWIZACJA",
          new NullableDecimalWrapperRead(
          () => _wizard._p_PIT_O.P_3_Rok,
          () => _wizard._p_PIT_O.P_3_Rok_Validate()),
          null,
          new NullableDecimalWrapperRead(
          () => _wizard._p_PIT_O.P_4_Strona,
          () => _wizard._p_PIT_O.P_4_Strona_Validate()), _wizard._wizards));
          break;
        // An unrecognised field throws, and no sub-wizard is set.
        default: throw new FieldNotFoundException(field, this);
      }
    }

    public override string Name { get { return "Inne ulgi"; } }

    /// <summary>
    /// The getter combines the stored flag with Visible. Setting Enabled to true on a page with no
    /// visible group still reads back false. _enabled starts false until something sets it.
    /// </summary>
    public override bool Enabled
    {
      get
      {
        return _enabled && Visible;
      }
      set
      {
        _enabled = value;
      }
    }

    /// <summary>
    /// True while the wizard container reports this form as its current class model.
    /// </summary>
    public override bool Clicked
    {
      get
      {
        return _wizard._wizards.GetCurrentClassModel() == this;
      }
    }

    /// <summary>
    /// Runs the checks only for visible groups, keyed by answer name. The two-answer groups check
    /// both keys under the same flag. If AddValidateResult put anything into the dictionary, it is
    /// returned and the wizard stays on this page. Otherwise _wizards.Next moves on and null is
    /// returned, so callers must treat null as having advanced.
    /// </summary>
    public override Dictionary<string, string> Next(Customization customization)
    {
      Dictionary<string, string> result = new Dictionary<string, string>();

      if (_wizard.P_ZwrotSwiadczen_Visible)
        AddValidateResult(result, "ZwrotSwiadczen:25", _wizard._p_PIT_O.P_25_Validate());

      if (_wizard.P_ZwiazkiZawodowe_Visible)
        AddValidateResult(result, "ZwiazkiZawodowe:33", _wizard._p_PIT_O.P_33_Validate());

      if (_wizard.P_Zabytki_Visible)
        AddValidateResult(result, "Zabytki:35", _wizard._p_PIT_O.P_35_Validate());

      if (_wizard.P_InneOdPodatku_Visible)
        AddValidateResult(result, "InneOdPodatku:54", _wizard._p_PIT_O.P_54_Validate());

      if (_wizard.P_InneOdPodatku_Visible)
        AddValidateResult(result, "InneOdPodatku:55", _wizard._p_PIT_O.P_55_Validate());

      if (_wizard.P_InneOdDochodu_Visible)
        AddValidateResult(result, "InneOdDochodu:39", _wizard._p_PIT_O.P_39_Validate());

      if (_wizard.P_InneOdDochodu_Visible)
        AddValidateResult(result, "InneOdDochodu:40", _wizard._p_PIT_O.P_40_Validate());

      if (_wizard.P_WyszkolenieUczniow_Visible)
        AddValidateResult(result, "WyszkolenieUczniow:44", _wizard._p_PIT_O.P_44_Validate());

      if (_wizard.P_PomocDomowa_Visible)
        AddValidateResult(result, "PomocDomowa:46", _wizard._p_PIT_O.P_46_Validate());

      if (result.Count > 0)
        return result;

      _wizard._wizards.Next(customization);

      return null;
    }

    /// <summary>
    /// Navigation goes straight to the shared container. This page keeps no state of its own to
    /// undo.
    /// </summary>
    public override void Back()
    {
      _wizard._wizards.Back();
    }

    /// <summary>
    /// Reports the container's setting unchanged; the page adds no condition of its own.
    /// </summary>
    public override bool EnableEditAvailable
    {
      get
      {
        return _wizard._wizards.EnableEditAvailable;
      }
    }

    /// <summary>
    /// Delegates to the container, the same object whose EnableEditAvailable the property above
    /// reports.
    /// </summary>
    public override void EnableEdit()
    {
      _wizard._wizards.EnableEdit();
    }

    #endregion

    #region Private fields

    /// <summary>
    /// Assigned only in the constructor. All answers, flags and the PIT_O model this page uses live
    /// on this object, not on the page.
    /// </summary>
    private Wizard_PIT_O_do_28 _wizard;
    /// <summary>
    /// Backing flag for Enabled. It is read only together with Visible.
    /// </summary>
    private bool _enabled;

    #endregion

  }

}
