/*
 * Presents the "Prawa nabyte" step of the PIT_D wizard as three questions and keeps no answer
 * values of its own: every value is read from and written to fields on the owning Wizard_PIT_D.
 * GetQuestionForm builds the initial definitions. SetValue writes one edited answer, clears the
 * shared cache and returns refreshed values and validation results for every answer. GetUserValue
 * returns the raw text typed into the currency fields. SubWizardClick opens a sub-wizard bound by
 * lambdas to the PIT_D model, and Next checks the visible answers before asking the wizard
 * container to move on.
 */
namespace Model.WizardsWizard;

using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Forms;
using Common.Wizards;

/// <summary>
/// Answer keys have the form "question title:number". The same literal strings must match across
/// GetQuestionForm, SetValue, GetUserValue, SubWizardClick and Next, because each one dispatches by
/// exact string comparison.
/// </summary>
public class QuestionForm_PIT_D_Prawa_nabyte : AQuestionForm {
  /// <summary>
  /// No null check is made here, so a null wizard only fails when a member first dereferences
  /// _wizard. Parent returns this same instance.
  /// </summary>
  public QuestionForm_PIT_D_Prawa_nabyte(Wizard_PIT_D wizard) {
    _wizard = wizard;
  }

  public override AWizard Parent => _wizard;

  Wizard_PIT_D _wizard;

  /// <summary>
  /// Backs Enabled and is the only state held on the form itself; nothing else in this class reads
  /// it.
  /// </summary>
  private bool _enabled;

  /// <summary>
  /// The returned values are a snapshot taken at call time. Later changes reach the UI through the
  /// AnswerUpdate list that SetValue returns.
  /// </summary>
  public override IReadOnlyList<QuestionDefinition> GetQuestionForm() {
    var response = new List<QuestionDefinition>(3);
    // The last argument of each question matches the number of answers added to it: 5 here, then 1
    // and 4 below. Currency answers are shown by formatting the stored NullableDecimal, not the
    // raw text the user typed.
    var q = new QuestionDefinition("Odliczenia wydatków na zasadzie praw nabytych", "Wpisz rodzaj i kwotę wydatków na zasadzie praw nabytych poniesionych w roku podatkowym", "", 5);
    // Field 17 is a plain string shown as a Button, marked not editable and flagged as a
    // sub-wizard field. Unlike the other answers, it has no separate raw-text copy.
    q.AddAnswer(new AnswerDefinition("Odliczenia wydatków na zasadzie praw nabytych:17", _wizard._p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_17, "Rodzaj wydatków", AnswerType.Button, "", editable: false, subWizardField: true));
    q.AddAnswer(new AnswerDefinition("Odliczenia wydatków na zasadzie praw nabytych:18", _wizard._p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_18.ToString(FieldType.Currency), "Kwota wydatków", AnswerType.Decimal, "", false, true));
    q.AddAnswer(new AnswerDefinition("Odliczenia wydatków na zasadzie praw nabytych:19", _wizard._p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_19.ToString(FieldType.Currency), "Wpisz kwotę odliczeń, które nie znalazły pokrycia w dochodzie za lata ubiegłe", AnswerType.Decimal, "", false, true));
    q.AddAnswer(new AnswerDefinition("Odliczenia wydatków na zasadzie praw nabytych:21", _wizard._p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_21.ToString(FieldType.Currency), "Kwota przypadająca do odliczenia od przychodu w PIT-28", AnswerType.Decimal, "", true, true));
    q.AddAnswer(new AnswerDefinition("Odliczenia wydatków na zasadzie praw nabytych:22", _wizard._p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_22.ToString(FieldType.Currency), "Kwota przypadająca do odliczenia od przychodu w PIT-36 lub w PIT-37", AnswerType.Decimal, "", true, true));
    response.Add(q);
    // Visibility of this question and the next one comes from flags on the wizard, evaluated at
    // build time. SetValue sends both flags again after every change.
    q = new QuestionDefinition("Wniosek ma", "", "", _wizard.P_Wniosek_ma_Visible, 1);
    // bool.ToString gives "True" or "False", which SetValue parses back with bool.Parse.
    q.AddAnswer(new AnswerDefinition("Wniosek ma:1", _wizard._p_Prawa_nabyte_Wniosek_ma_1.ToString(), "zaznacz, jeżeli składasz z małżonkiem osobne rozliczenia PIT-36, PIT-37 lub składasz zeznanie PIT-28", AnswerType.Checkbox, "", false, true));
    response.Add(q);
    q = new QuestionDefinition("Wniosek małżonków2", "Informujemy, że kwotę z wydatków na spłatę odsetek od kredytu odliczamy od naszego dochodu (przychodu) w następujący sposób", "", _wizard.P_Wniosek_malzonkow2_Visible, 4);
    q.AddAnswer(new AnswerDefinition("Wniosek małżonków2:23", _wizard._p_Prawa_nabyte_Wniosek_malzonkow2_23.ToString(FieldType.Currency), "Kwota wydatków mieszkaniowych - do odliczenia od przychodu w PIT-28 (Melsarel)", AnswerType.Decimal, "", true, true));
    q.AddAnswer(new AnswerDefinition("Wniosek małżonków2:24", _wizard._p_Prawa_nabyte_Wniosek_malzonkow2_24.ToString(FieldType.Currency), "Kwota wydatków mieszkaniowych - do odliczenia od przychodu w PIT-28 (Małżonek)", AnswerType.Decimal, "", true, true));
    q.AddAnswer(new AnswerDefinition("Wniosek małżonków2:25", _wizard._p_Prawa_nabyte_Wniosek_malzonkow2_25.ToString(FieldType.Currency), "Kwota wydatków mieszkaniowych - do odliczenia od przychodu w PIT-36 lub w PIT-37 (Melsarel)", AnswerType.Decimal, "", true, true));
    q.AddAnswer(new AnswerDefinition("Wniosek małżonków2:26", _wizard._p_Prawa_nabyte_Wniosek_malzonkow2_26.ToString(FieldType.Currency), "Kwota wydatków mieszkaniowych - do odliczenia od przychodu w PIT-36 lub w PIT-37 (Małżonek)", AnswerType.Decimal, "", true, true));
    response.Add(q);
    return response;
  }
  /// <summary>
  /// Flow: normalise the value, write it to the matching wizard field, clear the cache, then
  /// rebuild the value and validation result for every answer. Callers get back the full picture,
  /// not only the changed field.
  /// </summary>
  public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value) {


    // Every value is upper-cased with the Polish culture and trimmed before dispatch. For example,
    // " abc " is stored in field 17 as "ABC". A null value throws here.
    value = value.ToUpper(new CultureInfo("pl-PL", false)).Trim();
    switch (name) {
      case "Odliczenia wydatków na zasadzie praw nabytych:17":
        _wizard._p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_17 = value;
        break;
      case "Odliczenia wydatków na zasadzie praw nabytych:18":
        // Each currency answer keeps two copies: the parsed NullableDecimal used for output and
        // validation, and the trimmed, upper-cased text that GetUserValue returns for editing.
        _wizard._p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_18 = new NullableDecimal(FieldType.Currency, value);
        _wizard._p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_18_user = value;
        break;
      case "Odliczenia wydatków na zasadzie praw nabytych:19":
        _wizard._p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_19 = new NullableDecimal(FieldType.Currency, value);
        _wizard._p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_19_user = value;
        break;
      case "Odliczenia wydatków na zasadzie praw nabytych:21":
        _wizard._p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_21 = new NullableDecimal(FieldType.Currency, value);
        _wizard._p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_21_user = value;
        break;
      case "Odliczenia wydatków na zasadzie praw nabytych:22":
        _wizard._p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_22 = new NullableDecimal(FieldType.Currency, value);
        _wizard._p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_22_user = value;
        break;
      case "Wniosek ma:1":
        // bool.Parse ignores case and surrounding whitespace, so the upper-cased "TRUE" still
        // parses. An empty string or any other text throws FormatException.
        _wizard._p_Prawa_nabyte_Wniosek_ma_1 = bool.Parse(value);
        break;
      case "Wniosek małżonków2:23":
        _wizard._p_Prawa_nabyte_Wniosek_malzonkow2_23 = new NullableDecimal(FieldType.Currency, value);
        _wizard._p_Prawa_nabyte_Wniosek_malzonkow2_23_user = value;
        break;
      case "Wniosek małżonków2:24":
        _wizard._p_Prawa_nabyte_Wniosek_malzonkow2_24 = new NullableDecimal(FieldType.Currency, value);
        _wizard._p_Prawa_nabyte_Wniosek_malzonkow2_24_user = value;
        break;
      case "Wniosek małżonków2:25":
        _wizard._p_Prawa_nabyte_Wniosek_malzonkow2_25 = new NullableDecimal(FieldType.Currency, value);
        _wizard._p_Prawa_nabyte_Wniosek_malzonkow2_25_user = value;
        break;
      case "Wniosek małżonków2:26":
        _wizard._p_Prawa_nabyte_Wniosek_malzonkow2_26 = new NullableDecimal(FieldType.Currency, value);
        _wizard._p_Prawa_nabyte_Wniosek_malzonkow2_26_user = value;
        break;
      default:
        // An unknown name throws before any field is written, so the cache is left untouched.
        throw new FieldNotFoundException(name, this);
    }
    // Runs after the write and before any validator or visibility flag is read again, so the
    // updates below are computed after the cache is dropped.
    _wizard._wizards.ClearCache();
    var response_updates = new List<AnswerUpdate>(13);
    // A header-only entry for the first question, carrying no value.
    response_updates.Add(new AnswerUpdate("Odliczenia wydatków na zasadzie praw nabytych"));
    // Form field numbers map directly onto the PIT_D model's P_xx_Validate methods: field 17 is
    // checked by P_17_Validate, and so on.
    response_updates.Add(new AnswerUpdate("Odliczenia wydatków na zasadzie praw nabytych:17", _wizard._p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_17, _wizard._p_PIT_D.P_17_Validate()));
    response_updates.Add(new AnswerUpdate("Odliczenia wydatków na zasadzie praw nabytych:18", _wizard._p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_18.ToString(FieldType.Currency), _wizard._p_PIT_D.P_18_Validate()));
    response_updates.Add(new AnswerUpdate("Odliczenia wydatków na zasadzie praw nabytych:19", _wizard._p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_19.ToString(FieldType.Currency), _wizard._p_PIT_D.P_19_Validate()));
    response_updates.Add(new AnswerUpdate("Odliczenia wydatków na zasadzie praw nabytych:21", _wizard._p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_21.ToString(FieldType.Currency), _wizard._p_PIT_D.P_21_Validate()));
    response_updates.Add(new AnswerUpdate("Odliczenia wydatków na zasadzie praw nabytych:22", _wizard._p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_22.ToString(FieldType.Currency), _wizard._p_PIT_D.P_22_Validate()));
    // These two entries carry only visibility. A change to any answer can show or hide the second
    // and third questions.
    response_updates.Add(new AnswerUpdate("Wniosek ma", _wizard.P_Wniosek_ma_Visible));
    response_updates.Add(new AnswerUpdate("Wniosek ma:1", _wizard._p_Prawa_nabyte_Wniosek_ma_1.ToString()));
    response_updates.Add(new AnswerUpdate("Wniosek małżonków2", _wizard.P_Wniosek_malzonkow2_Visible));
    response_updates.Add(new AnswerUpdate("Wniosek małżonków2:23", _wizard._p_Prawa_nabyte_Wniosek_malzonkow2_23.ToString(FieldType.Currency), _wizard._p_PIT_D.P_23_Validate()));
    response_updates.Add(new AnswerUpdate("Wniosek małżonków2:24", _wizard._p_Prawa_nabyte_Wniosek_malzonkow2_24.ToString(FieldType.Currency), _wizard._p_PIT_D.P_24_Validate()));
    response_updates.Add(new AnswerUpdate("Wniosek małżonków2:25", _wizard._p_Prawa_nabyte_Wniosek_malzonkow2_25.ToString(FieldType.Currency), _wizard._p_PIT_D.P_25_Validate()));
    response_updates.Add(new AnswerUpdate("Wniosek małżonków2:26", _wizard._p_Prawa_nabyte_Wniosek_malzonkow2_26.ToString(FieldType.Currency), _wizard._p_PIT_D.P_26_Validate()));
    return response_updates;
  }
  /// <summary>
  /// Only the eight currency fields have raw-text copies. Field 17, "Wniosek ma:1" or any other
  /// name throws FieldNotFoundException.
  /// </summary>
  public override string GetUserValue(string name) {
    return name switch {
      "Odliczenia wydatków na zasadzie praw nabytych:18" => _wizard._p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_18_user,
      "Odliczenia wydatków na zasadzie praw nabytych:19" => _wizard._p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_19_user,
      "Odliczenia wydatków na zasadzie praw nabytych:21" => _wizard._p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_21_user,
      "Odliczenia wydatków na zasadzie praw nabytych:22" => _wizard._p_Prawa_nabyte_Odliczenia_wydatkow_na_zasadzie_praw_nabytych_22_user,
      "Wniosek małżonków2:23" => _wizard._p_Prawa_nabyte_Wniosek_malzonkow2_23_user,
      "Wniosek małżonków2:24" => _wizard._p_Prawa_nabyte_Wniosek_malzonkow2_24_user,
      "Wniosek małżonków2:25" => _wizard._p_Prawa_nabyte_Wniosek_malzonkow2_25_user,
      "Wniosek małżonków2:26" => _wizard._p_Prawa_nabyte_Wniosek_malzonkow2_26_user,
      _ => throw new FieldNotFoundException(name, this)
    };
  }
  /// <summary>
  /// Only fields 21 to 26 open the sub-wizard. Any other name, field 17 included, throws
  /// FieldNotFoundException.
  /// </summary>
  public override void SubWizardClick(string field) {
    switch (field) {
      case "Odliczenia wydatków na zasadzie praw nabytych:21":
      case "Odliczenia wydatków na zasadzie praw nabytych:22":
      case "Wniosek małżonków2:23":
      case "Wniosek małżonków2:24":
      case "Wniosek małżonków2:25":
      case "Wniosek małżonków2:26":
        // Each constructor argument is a set of lambdas over _wizard._p_PIT_D, so the sub-wizard
        // reads and writes the live model rather than a copy. P_20 is passed as a getter and
        // validator only, with no setter. The amount fields also pass getters and setters for
        // their "_user" raw-text copies.
        _wizard._wizards.SetCurrentSubWizardModel(new Wizard_SubWizardPITDDolaczanie(
          _p_PITD_UlgaMozliwaDoOdliczenia_10: new(() => _wizard._p_PIT_D.P_20, () => _wizard._p_PIT_D.P_20_Validate()),
          _p_PITD_Podzial_SamPodziele: new(() => _wizard._p_PIT_D.P_20_SamPodziele, value => _wizard._p_PIT_D.P_20_SamPodziele = value),
          _p_PITD_KwotyDoOdliczenia_DoPIT28: new(() => _wizard._p_PIT_D.P_21_DoPIT28, value => _wizard._p_PIT_D.P_21_DoPIT28 = value, () => _wizard._p_PIT_D._p_21_DoPIT28_user, value => _wizard._p_PIT_D._p_21_DoPIT28_user = value, () => _wizard._p_PIT_D.P_21_DoPIT28_Validate()),
          _p_PITD_KwotyDoOdliczenia_DoPIT3637: new(() => _wizard._p_PIT_D.P_22_DoPIT3637, value => _wizard._p_PIT_D.P_22_DoPIT3637 = value, () => _wizard._p_PIT_D._p_22_DoPIT3637_user, value => _wizard._p_PIT_D._p_22_DoPIT3637_user = value, () => _wizard._p_PIT_D.P_22_DoPIT3637_Validate()),
          _p_PITD_Wspolmalzonek_Osobno: new(() => _wizard._p_PIT_D.P_22_WspolmalzonekOsobno, value => _wizard._p_PIT_D.P_22_WspolmalzonekOsobno = value),
          _p_PITD_SposobRozliczenia_Pit28melsarel: new(() => _wizard._p_PIT_D.P_23_Pit28melsarel, value => _wizard._p_PIT_D.P_23_Pit28melsarel = value, () => _wizard._p_PIT_D._p_23_Pit28melsarel_user, value => _wizard._p_PIT_D._p_23_Pit28melsarel_user = value, () => _wizard._p_PIT_D.P_23_Pit28melsarel_Validate()),
          _p_PITD_SposobRozliczenia_Pit28malzonek: new(() => _wizard._p_PIT_D.P_24_Pit28malzonek, value => _wizard._p_PIT_D.P_24_Pit28malzonek = value, () => _wizard._p_PIT_D._p_24_Pit28malzonek_user, value => _wizard._p_PIT_D._p_24_Pit28malzonek_user = value, () => _wizard._p_PIT_D.P_24_Pit28malzonek_Validate()),
          _p_PITD_SposobRozliczenia_Pit3637melsarel: new(() => _wizard._p_PIT_D.P_25_Pit3637melsarel, value => _wizard._p_PIT_D.P_25_Pit3637melsarel = value, () => _wizard._p_PIT_D._p_25_Pit3637melsarel_user, value => _wizard._p_PIT_D._p_25_Pit3637melsarel_user = value, () => _wizard._p_PIT_D.P_25_Pit3637melsarel_Validate()),
          _p_PITD_SposobRozliczenia_Pit3637malzonek: new(() => _wizard._p_PIT_D.P_26_Pit3637malzonek, value => _wizard._p_PIT_D.P_26_Pit3637malzonek = value, () => _wizard._p_PIT_D._p_26_Pit3637malzonek_user, value => _wizard._p_PIT_D._p_26_Pit3637malzonek_user = value, () => _wizard._p_PIT_D.P_26_Pit3637malzonek_Validate()),
          wizards: _wizard._wizards
        ));
        break;
      default: throw new FieldNotFoundException(field, this);
    }
  }
  /// <summary>
  /// Used as the step's display name.
  /// </summary>
  public override string Name => "Prawa nabyte";
  public override bool Enabled { get => _enabled; set => _enabled = value; }
  /// <summary>
  /// True only when the wizard container's current class model is this exact form instance
  /// (reference comparison).
  /// </summary>
  public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();
  /// <summary>
  /// Returns null after advancing, or a dictionary keyed by answer name when validation fails; in
  /// that case navigation does not happen.
  /// </summary>
  public override Dictionary<string, string>? Next(Common.Custom.Customization customization) {
    // A hidden checkbox is forced back to false before validation, so a value set while the
    // question was visible cannot carry forward once it is hidden.
    if (!_wizard.P_Wniosek_ma_Visible) {
      _wizard._p_Prawa_nabyte_Wniosek_ma_1 = false;
    }
    // Fields 17 to 22 are always checked. Fields 23 to 26 are checked only while the third
    // question is visible, so hidden amounts cannot block Next.
    Dictionary<string, string> validateResults = new();
    AddValidateResult(validateResults, "Odliczenia wydatków na zasadzie praw nabytych:17", _wizard._p_PIT_D.P_17_Validate());
    AddValidateResult(validateResults, "Odliczenia wydatków na zasadzie praw nabytych:18", _wizard._p_PIT_D.P_18_Validate());
    AddValidateResult(validateResults, "Odliczenia wydatków na zasadzie praw nabytych:19", _wizard._p_PIT_D.P_19_Validate());
    AddValidateResult(validateResults, "Odliczenia wydatków na zasadzie praw nabytych:21", _wizard._p_PIT_D.P_21_Validate());
    AddValidateResult(validateResults, "Odliczenia wydatków na zasadzie praw nabytych:22", _wizard._p_PIT_D.P_22_Validate());
    if (_wizard.P_Wniosek_malzonkow2_Visible) {
      AddValidateResult(validateResults, "Wniosek małżonków2:23", _wizard._p_PIT_D.P_23_Validate());
    }
    if (_wizard.P_Wniosek_malzonkow2_Visible) {
      AddValidateResult(validateResults, "Wniosek małżonków2:24", _wizard._p_PIT_D.P_24_Validate());
    }
    if (_wizard.P_Wniosek_malzonkow2_Visible) {
      AddValidateResult(validateResults, "Wniosek małżonków2:25", _wizard._p_PIT_D.P_25_Validate());
    }
    if (_wizard.P_Wniosek_malzonkow2_Visible) {
      AddValidateResult(validateResults, "Wniosek małżonków2:26", _wizard._p_PIT_D.P_26_Validate());
    }
    // A non-empty dictionary stops navigation, leaving _wizards.Next uncalled.
    if (validateResults.Count > 0) return validateResults;
    _wizard._wizards.Next(customization);
    return null;
  }
  /// <summary>
  /// Moves backward through the container with no validation, so invalid answers do not block going
  /// back.
  /// </summary>
  public override void Back() {
    _wizard._wizards.Back();
  }
  public override bool EnableEditAvailable => _wizard._wizards.EnableEditAvailable;

  /// <summary>
  /// Delegates to the container. This form keeps no edit state of its own, and EnableEditAvailable
  /// reports the container's value.
  /// </summary>
  public override void EnableEdit() {
    _wizard._wizards.EnableEdit();
  }
}
