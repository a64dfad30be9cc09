/*
 * Models one page of a PIT39 questionnaire as a sub-wizard holding three decimal values and a
 * single question form that displays and edits them. The constructor receives the value wrappers
 * and the parent wizard interface from the caller. Only _p_PIT39_Koszty_zPL is writable here; the
 * zPITZG and Suma wrappers are read-only views. The form reads and writes through the sub-wizard's
 * internal properties. After each edit it clears the parent's cache and returns refreshed values
 * with their validation results. Commit, Rollback and ClearData each detach the sub-wizard from
 * the parent, then regenerate the PIT list and clear the cache.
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
  public class Wizard_SubWizardPIT39p21 : AWizard, IWizardSubWizard
  {
    /// <summary>
    /// Parent wizard interface, shared with the question form, which reaches it as _wizard._wizards
    /// for cache clearing, navigation and the current-model check.
    /// </summary>
    internal IInternalWizard _wizards;

    #region Konstruktor

      #region Konstruktor danych użytkownika
          
      /// <summary>
      /// Writable wrapper for the one field the user edits. When it is null, the properties below
      /// return NullableDecimal.Empty or a null user string and silently ignore writes.
      /// </summary>
      internal NullableDecimalWrapper _p_PIT39_Koszty_zPL_Wrapper;
      [JsonConverter(typeof(NullableDecimalWrapperConverter))]
      internal NullableDecimal _p_PIT39_Koszty_zPL
      {
        get { return ((NullableDecimalWrapperRead)_p_PIT39_Koszty_zPL_Wrapper)?.GetValue() ?? NullableDecimal.Empty; }
        set { _p_PIT39_Koszty_zPL_Wrapper?.SetValue(value); }
      }
      /// <summary>
      /// Raw normalized text as entered, kept beside the parsed value so GetUserValue can hand it
      /// back unchanged.
      /// </summary>
      internal string _p_PIT39_Koszty_zPL_user
      {
        get { return _p_PIT39_Koszty_zPL_Wrapper?.GetValueUser(); }
        set { _p_PIT39_Koszty_zPL_Wrapper?.SetValueUser(value); }
      }
      
      #endregion

      #region Konstruktor danych pomocniczych
          
      /// <summary>
      /// Read-only wrapper. Nothing in this file can set it, so its value is only shown and
      /// reported with its validation result.
      /// </summary>
      internal NullableDecimalWrapperRead _p_PIT39_Koszty_zPITZG_Wrapper;
      [JsonConverter(typeof(NullableDecimalWrapperReadConverter))]
      internal NullableDecimal _p_PIT39_Koszty_zPITZG => _p_PIT39_Koszty_zPITZG_Wrapper?.GetValue() ?? NullableDecimal.Empty;

      /// <summary>
      /// Read-only total. Its help text is shown on the form, and Next refuses to advance on its
      /// validation errors.
      /// </summary>
      internal NullableDecimalWrapperRead _p_PIT39_Koszty_Suma_Wrapper;
      [JsonConverter(typeof(NullableDecimalWrapperReadConverter))]
      internal NullableDecimal _p_PIT39_Koszty_Suma => _p_PIT39_Koszty_Suma_Wrapper?.GetValue() ?? NullableDecimal.Empty;

      #endregion

    /// <summary>
    /// Stores the supplied wrappers without creating new ones, so writes go to the caller's wrapper
    /// objects. It also builds the single question form bound to this instance.
    /// </summary>
    public Wizard_SubWizardPIT39p21(NullableDecimalWrapper _p_PIT39_Koszty_zPL, NullableDecimalWrapperRead _p_PIT39_Koszty_zPITZG, NullableDecimalWrapperRead _p_PIT39_Koszty_Suma, IInternalWizard wizards)
    {
      this._wizards = wizards;
      this._p_PIT39_Koszty_zPL_Wrapper = _p_PIT39_Koszty_zPL;
      this._p_PIT39_Koszty_zPITZG_Wrapper = _p_PIT39_Koszty_zPITZG;
      this._p_PIT39_Koszty_Suma_Wrapper = _p_PIT39_Koszty_Suma;

      this.questionForms = new AQuestionForm[] {
        new QuestionForm_SubWizardPIT39p21_PIT39(this),
      };
    }

    public SubWizardType GetSubWizardType() => SubWizardType.WizardSubWizard;

    #endregion

    #region Metody i właściwości

    #region Metody do obsługi melsarelów, niepotrzebne dla pomocników
        /// <summary>
        /// Keeps the entered value and only detaches this sub-wizard: the current model is cleared
        /// first, then the PIT list is regenerated and the cache emptied.
        /// </summary>
        public override void Commit(Customization customization)
    {
      this._wizards.SetCurrentSubWizardModel(null);
      this._wizards.GeneratePitList();
      this._wizards.ClearCache();
    }

    /// <summary>
    /// Restores only the writable wrapper; the read-only ones are left alone. The restore runs
    /// before GeneratePitList, so the list is rebuilt after the value is back.
    /// </summary>
    public override void Rollback()
    {
      this._wizards.SetCurrentSubWizardModel(null);
      this._p_PIT39_Koszty_zPL_Wrapper?.Rollback();
      this._wizards.GeneratePitList();
      this._wizards.ClearCache();
    }

    /// <summary>
    /// Same sequence as Rollback, except the writable wrapper is emptied instead of restored.
    /// </summary>
    public override void ClearData()
    {
      this._wizards.SetCurrentSubWizardModel(null);
      this._p_PIT39_Koszty_zPL_Wrapper?.ClearData();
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
    /// The single form is also what Enabled and Clicked above inspect. Enabled is true when any
    /// form is enabled and ignores writes. Clicked is true when a form is the parent's current
    /// class model.
    /// </summary>
    public override IReadOnlyList<IAcSubElement> GetAcSubElements() => this.questionForms;

    #endregion

  }
  
  /// <summary>
  /// Renders and edits the three values of Wizard_SubWizardPIT39p21. It holds no values of its own
  /// and reads everything through _wizard.
  /// </summary>
  public class QuestionForm_SubWizardPIT39p21_PIT39 : AQuestionForm
  {
    private Wizard_SubWizardPIT39p21 _wizard;

    #region Konstruktor
    public QuestionForm_SubWizardPIT39p21_PIT39(Wizard_SubWizardPIT39p21 wizard)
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
      // Builds one question with three answers, each formatted with FieldType.Integer. The total's
      // help text comes from its wrapper, so it is null when that wrapper is null.
      var qf = new List<QuestionDefinition>(1);
      var question = new QuestionDefinition("Koszty", "Koszty uzyskania przychodów w kraju i za granicą" , "", 3);
      question.AddAnswer(new AnswerDefinition("Koszty:zPL", this._wizard._p_PIT39_Koszty_zPL.ToString(FieldType.Integer), "Podaj sumę kosztów uzyskania przychodów w Polsce:", AnswerType.Decimal, "Pamiętaj! W tym polu należy wpisać SUMĘ kosztów uzyskania przychodów z odpłatnego zbycia nieruchomości i praw majątkowych uzyskanych w kraju."));
      question.AddAnswer(new AnswerDefinition("Koszty:zPITZG", this._wizard._p_PIT39_Koszty_zPITZG.ToString(FieldType.Integer), "Koszty uzyskania przychodów za granicą, wykazane w PIT/ZG:", AnswerType.Decimal, "Koszty uzyskania przychodu z odpłatnego zbycia nieruchomości i praw majątkowych uzyskanych za granicą. Są one przepisane z załącznika PIT/ZG części C.4."));
      question.AddAnswer(new AnswerDefinition("Koszty:Suma", this._wizard._p_PIT39_Koszty_Suma.ToString(FieldType.Integer), "Suma kosztów uzyskania przychodów:", AnswerType.Decimal, this._wizard._p_PIT39_Koszty_Suma_Wrapper?.GetHelp()));

      qf.Add(question);
      return qf;
    }

    public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
    {
      // value must not be null. It is uppercased with the Polish culture and trimmed before
      // parsing, so " 1200 " is stored as "1200".
      value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
      switch (name)
      {
        // Only the writable answer is accepted. The names Koszty:zPITZG and Koszty:Suma fall
        // through to default and throw FieldNotFoundException.
        case "Koszty:zPL":
          // The parsed value is written first, then the normalized text, both into the same
          // wrapper.
          this._wizard._p_PIT39_Koszty_zPL = new NullableDecimal(FieldType.Integer, value);
          this._wizard._p_PIT39_Koszty_zPL_user = value;
          break;
                    default:
          throw new FieldNotFoundException(name, this);
      }

      // Cleared before the updates are built, so the values read back below are taken after the
      // edit.
      this._wizard._wizards.ClearCache();

      // Four updates: the question key alone, then every answer with its current value and
      // validation result. The read-only answers are refreshed together with the edited one.
      var updates = new List<AnswerUpdate>(4);
      updates.Add(new AnswerUpdate("Koszty"));
      updates.Add(new AnswerUpdate("Koszty:zPL", this._wizard._p_PIT39_Koszty_zPL.ToString(FieldType.Integer), ((NullableDecimalWrapperRead)this._wizard._p_PIT39_Koszty_zPL_Wrapper)?.Validate()));
      updates.Add(new AnswerUpdate("Koszty:zPITZG", this._wizard._p_PIT39_Koszty_zPITZG.ToString(FieldType.Integer), this._wizard._p_PIT39_Koszty_zPITZG_Wrapper?.Validate()));
      updates.Add(new AnswerUpdate("Koszty:Suma", this._wizard._p_PIT39_Koszty_Suma.ToString(FieldType.Integer), this._wizard._p_PIT39_Koszty_Suma_Wrapper?.Validate()));

      return updates;
    }

    public override string GetUserValue(string name)
    {
      // Only the writable answer has stored user text; any other name throws.
      switch (name)
      {
        case "Koszty:zPL":
          return this._wizard._p_PIT39_Koszty_zPL_user;
        default:
          throw new FieldNotFoundException(name, this);
      }
    }

    public override void SubWizardClick(string field)
    {
      // No answer on this form opens a nested sub-wizard, so every call throws.
      throw new FieldNotFoundException(field, this);
    }
    #endregion


    /// <summary>Nazwa jednostki</summary>
    public override string Name => "PIT39";

    /// <summary>
    /// Stays false until something sets it; the owning sub-wizard's Enabled is derived from it.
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
    /// Validates the writable answer and the total, but not Koszty:zPITZG. Errors gathered by
    /// AddValidateResult are returned and the parent does not move. A null return means the
    /// parent's Next was called.
    /// </summary>
    public override Dictionary<string, string> Next(Customization customization)
    {
      var validateErrors = new Dictionary<string, string>();
      this.AddValidateResult(validateErrors, "Koszty:zPL", ((NullableDecimalWrapperRead)this._wizard._p_PIT39_Koszty_zPL_Wrapper)?.Validate());
      this.AddValidateResult(validateErrors, "Koszty:Suma", this._wizard._p_PIT39_Koszty_Suma_Wrapper?.Validate());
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
    /// Reports editing as unavailable, yet EnableEdit still forwards to the parent if it is called.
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
