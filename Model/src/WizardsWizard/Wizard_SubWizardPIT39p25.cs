/*
 * Handles the PIT39 questionnaire page for exempt income with two values: one the user enters and
 * one read-only sum. The sub-wizard receives both wrappers and the parent wizard interface in its
 * constructor and exposes them to one question form. Typed text is normalized, parsed as an
 * integer-formatted decimal and stored in the editable wrapper. The parent's cache is then
 * cleared, and both answers are sent back with their validation results. Commit only detaches the
 * sub-wizard and refreshes the parent. Rollback and ClearData first reset the editable wrapper,
 * then do the same refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using Newtonsoft.Json;
using Common.Custom;
using Common.Navigation;
using Common.Wizards;
using Common.Forms;
using Model.Wizard;
using Common;

namespace Model.WizardsWizard
{
  public class Wizard_SubWizardPIT39p25 : AWizard, IWizardSubWizard
  {
    /// <summary>
    /// Parent interface used by this class and, through _wizard._wizards, by the question form for
    /// navigation and cache clearing.
    /// </summary>
    internal IInternalWizard _wizards;

    #region Konstruktor

      #region Konstruktor danych użytkownika
          
      /// <summary>
      /// Editable wrapper for the one user-entered value. A null wrapper makes the properties below
      /// return NullableDecimal.Empty or null and ignore assignments.
      /// </summary>
      internal NullableDecimalWrapper _p_PIT39_DochodZwolniony_DochodZwolniony_Wrapper;
      [JsonConverter(typeof(NullableDecimalWrapperConverter))]
      internal NullableDecimal _p_PIT39_DochodZwolniony_DochodZwolniony
      {
        get { return ((NullableDecimalWrapperRead)_p_PIT39_DochodZwolniony_DochodZwolniony_Wrapper)?.GetValue() ?? NullableDecimal.Empty; }
        set { _p_PIT39_DochodZwolniony_DochodZwolniony_Wrapper?.SetValue(value); }
      }
      /// <summary>
      /// Normalized text exactly as entered, kept next to the parsed value so GetUserValue can
      /// return it.
      /// </summary>
      internal string _p_PIT39_DochodZwolniony_DochodZwolniony_user
      {
        get { return _p_PIT39_DochodZwolniony_DochodZwolniony_Wrapper?.GetValueUser(); }
        set { _p_PIT39_DochodZwolniony_DochodZwolniony_Wrapper?.SetValueUser(value); }
      }
      
      #endregion

      #region Konstruktor danych pomocniczych

      /// <summary>
      /// Read-only sum. It is never set here; it provides help text and a validation result, but
      /// Next does not check it.
      /// </summary>
      internal NullableDecimalWrapperRead _p_PIT39_DochodZwolniony_Suma_Wrapper;
      [JsonConverter(typeof(NullableDecimalWrapperReadConverter))]
      internal NullableDecimal _p_PIT39_DochodZwolniony_Suma => _p_PIT39_DochodZwolniony_Suma_Wrapper?.GetValue() ?? NullableDecimal.Empty;

      #endregion

    /// <summary>
    /// Takes two wrappers instead of three, stores the references as given, and creates the single
    /// question form.
    /// </summary>
    public Wizard_SubWizardPIT39p25(NullableDecimalWrapper _p_PIT39_DochodZwolniony_DochodZwolniony, NullableDecimalWrapperRead _p_PIT39_DochodZwolniony_Suma, IInternalWizard wizards)
    {
      this._wizards = wizards;
      this._p_PIT39_DochodZwolniony_DochodZwolniony_Wrapper = _p_PIT39_DochodZwolniony_DochodZwolniony;
      this._p_PIT39_DochodZwolniony_Suma_Wrapper = _p_PIT39_DochodZwolniony_Suma;

      this.questionForms = new AQuestionForm[] {
        new QuestionForm_SubWizardPIT39p25_PIT39(this),
      };
    }

    public SubWizardType GetSubWizardType() => SubWizardType.WizardSubWizard;

    #endregion

    #region Metody i właściwości

    #region Metody do obsługi melsarelów, niepotrzebne dla pomocników
        /// <summary>
        /// Does not touch the entered value. It clears the current sub-wizard model, then
        /// regenerates the PIT list and clears the cache.
        /// </summary>
        public override void Commit(Customization customization)
    {
      this._wizards.SetCurrentSubWizardModel(null);
      this._wizards.GeneratePitList();
      this._wizards.ClearCache();
    }

    /// <summary>
    /// Restores the editable wrapper alone, before GeneratePitList, so the rebuilt list follows the
    /// restored value.
    /// </summary>
    public override void Rollback()
    {
      this._wizards.SetCurrentSubWizardModel(null);
      this._p_PIT39_DochodZwolniony_DochodZwolniony_Wrapper?.Rollback();
      this._wizards.GeneratePitList();
      this._wizards.ClearCache();
    }

    /// <summary>
    /// Same order as Rollback, but the editable wrapper is cleared.
    /// </summary>
    public override void ClearData()
    {
      this._wizards.SetCurrentSubWizardModel(null);
      this._p_PIT39_DochodZwolniony_DochodZwolniony_Wrapper?.ClearData();
      this._wizards.GeneratePitList();
      this._wizards.ClearCache();
    }
    #endregion

    #region Właściwości opisujące jednostkę

    /// <summary>Nazwa jednostki</summary>
    public override string Name => string.Empty;

    /// <summary>Jednostka widoczna</summary>
    public override bool Enabled { get => this.questionForms.Any(qf => qf.Enabled); set { } }

    /// <summary>Jednostka jest obecnie wybrana?</summary>
    public override bool Clicked => this.questionForms.Any(qf => qf == this._wizards.GetCurrentClassModel());



    #endregion

    /// <summary>
    /// The one-element array is also the basis of Enabled (any form enabled, writes ignored) and
    /// Clicked (a form equals the parent's current class model).
    /// </summary>
    public override IReadOnlyList<IAcSubElement> GetAcSubElements() => this.questionForms;

    #endregion

  }
  
  /// <summary>
  /// Form for Wizard_SubWizardPIT39p25. It reads and writes both values only through its sub-wizard
  /// reference.
  /// </summary>
  public class QuestionForm_SubWizardPIT39p25_PIT39 : AQuestionForm
  {
    private Wizard_SubWizardPIT39p25 _wizard;

    #region Konstruktor
    public QuestionForm_SubWizardPIT39p25_PIT39(Wizard_SubWizardPIT39p25 wizard)
    {
      this._wizard = wizard;
    }
    #endregion

    #region Metody i właściwości

    #region Metody i właściwości do obsługi jednostek podrzędnych

    public override AWizard Parent => this._wizard;

    #endregion

    #region Metody i właściwości do obsługi formularza

    /// <summary>
    /// Zwraca formularz pytań
    /// </summary>
    /// <returns>Formularz pytań</returns>
    public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
    {
      // One question with two answers: the editable value and the read-only sum, both formatted as
      // FieldType.Integer. The sum's help text is null when its wrapper is null.
      var qf = new List<QuestionDefinition>(1);
      var question = new QuestionDefinition("DochodZwolniony", "Dochód zwolniony", "", 2);
      question.AddAnswer(new AnswerDefinition("DochodZwolniony:DochodZwolniony", this._wizard._p_PIT39_DochodZwolniony_DochodZwolniony.ToString(FieldType.Integer), "Wydatki poniesione na cele mieszkaniowe:", AnswerType.Decimal, "Pamiętaj, że zaliczane są tylko wydatki poniesione w okresie nie późniejszym niż 3 lata od końca roku podatkowego, w którym miało miejsce zbycie nieruchomości"));
      question.AddAnswer(new AnswerDefinition("DochodZwolniony:Suma", this._wizard._p_PIT39_DochodZwolniony_Suma.ToString(FieldType.Integer), "Dochód zwolniony możliwy do odliczenia:", AnswerType.Decimal, this._wizard._p_PIT39_DochodZwolniony_Suma_Wrapper?.GetHelp()));

      qf.Add(question);
      return qf;
    }

    public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
    {
      // Requires a non-null value. Uppercasing with the Polish culture plus trimming turns " 800 "
      // into "800" before it is parsed.
      value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
      switch (name)
      {
        // The only settable answer. DochodZwolniony:Suma reaches default and throws
        // FieldNotFoundException.
        case "DochodZwolniony:DochodZwolniony":
          this._wizard._p_PIT39_DochodZwolniony_DochodZwolniony = new NullableDecimal(FieldType.Integer, value);
          this._wizard._p_PIT39_DochodZwolniony_DochodZwolniony_user = value;
          break;
                    default:
          throw new FieldNotFoundException(name, this);
      }

      // Cleared before the two answers are read back, so the returned values are those after the
      // edit.
      this._wizard._wizards.ClearCache();

      // Three entries: the question key, then both answers with value and validation result. The
      // sum is refreshed alongside the edited value.
      var updates = new List<AnswerUpdate>(3);
      updates.Add(new AnswerUpdate("DochodZwolniony"));
      updates.Add(new AnswerUpdate("DochodZwolniony:DochodZwolniony", this._wizard._p_PIT39_DochodZwolniony_DochodZwolniony.ToString(FieldType.Integer), ((NullableDecimalWrapperRead)this._wizard._p_PIT39_DochodZwolniony_DochodZwolniony_Wrapper)?.Validate()));
      updates.Add(new AnswerUpdate("DochodZwolniony:Suma", this._wizard._p_PIT39_DochodZwolniony_Suma.ToString(FieldType.Integer), this._wizard._p_PIT39_DochodZwolniony_Suma_Wrapper?.Validate()));

      return updates;
    }

    public override string GetUserValue(string name)
    {
      // Only the editable answer keeps user text; other names throw.
      switch (name)
      {
        case "DochodZwolniony:DochodZwolniony":
          return this._wizard._p_PIT39_DochodZwolniony_DochodZwolniony_user;
        default:
          throw new FieldNotFoundException(name, this);
      }
    }

    public override void SubWizardClick(string field)
    {
      // No answer here opens a nested sub-wizard; every call throws.
      throw new FieldNotFoundException(field, this);
    }
    #endregion


    /// <summary>Nazwa jednostki</summary>
    public override string Name => "PIT39";

    /// <summary>
    /// Starts false; the owning sub-wizard derives its own Enabled from this flag.
    /// </summary>
    private bool _enabled;
    /// <summary>Jednostka widoczna</summary>
    public override bool Enabled
    {
      get => this._enabled;
      set => this._enabled = value;
    }

    /// <summary>Jednostka jest obecnie wybrana?</summary>
    public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();


    #region Nawigacja

    /// <summary>
    /// Only the user-entered answer is validated, not the sum. Any errors are returned without
    /// moving. Otherwise the parent advances and null signals success.
    /// </summary>
    public override Dictionary<string, string> Next(Customization customization)
    {
      var validateErrors = new Dictionary<string, string>();
      this.AddValidateResult(validateErrors, "DochodZwolniony:DochodZwolniony", ((NullableDecimalWrapperRead)this._wizard._p_PIT39_DochodZwolniony_DochodZwolniony_Wrapper)?.Validate());
      if (validateErrors.Count > 0)
        return validateErrors;

      this._wizard._wizards.Next(customization);
      return null;
    }

    public override void Back()
    {
      this._wizard._wizards.Back();
    }

    /// <summary>
    /// Editing is marked unavailable, but EnableEdit still delegates to the parent when invoked.
    /// </summary>
    public override bool EnableEditAvailable => false;

    public override void EnableEdit()
    {
      this._wizard._wizards.EnableEdit();
    }

    #endregion

    #endregion


}
}
