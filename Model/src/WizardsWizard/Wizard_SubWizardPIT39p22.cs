/*
 * Provides one PIT39 questionnaire page for amortization values: a sub-wizard that keeps three
 * decimals and exposes them through one question form. The caller hands in an editable wrapper for
 * _p_PIT39_Amortyzacja_zPL, read-only wrappers for the zPITZG and Suma values, and the parent
 * wizard interface. Edits made on the form go into the editable wrapper. The parent's cache is
 * then cleared, and every answer is sent back with its current value and validation result.
 * Commit, Rollback and ClearData all end by clearing the current sub-wizard model, rebuilding the
 * PIT list and emptying the cache. Rollback and ClearData first reset the editable wrapper.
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
  public class Wizard_SubWizardPIT39p22 : AWizard, IWizardSubWizard
  {
    /// <summary>
    /// Parent interface, reached by the question form as _wizard._wizards for navigation, cache
    /// clearing and current-model comparison.
    /// </summary>
    internal IInternalWizard _wizards;

    #region Konstruktor

      #region Konstruktor danych użytkownika
          
      /// <summary>
      /// The only wrapper this sub-wizard can write. The properties below tolerate a null wrapper:
      /// reads yield NullableDecimal.Empty or null, and writes are dropped.
      /// </summary>
      internal NullableDecimalWrapper _p_PIT39_Amortyzacja_zPL_Wrapper;
      [JsonConverter(typeof(NullableDecimalWrapperConverter))]
      internal NullableDecimal _p_PIT39_Amortyzacja_zPL
      {
        get { return ((NullableDecimalWrapperRead)_p_PIT39_Amortyzacja_zPL_Wrapper)?.GetValue() ?? NullableDecimal.Empty; }
        set { _p_PIT39_Amortyzacja_zPL_Wrapper?.SetValue(value); }
      }
      /// <summary>
      /// Holds the normalized string the user typed, separate from the parsed NullableDecimal, for
      /// GetUserValue.
      /// </summary>
      internal string _p_PIT39_Amortyzacja_zPL_user
      {
        get { return _p_PIT39_Amortyzacja_zPL_Wrapper?.GetValueUser(); }
        set { _p_PIT39_Amortyzacja_zPL_Wrapper?.SetValueUser(value); }
      }
      
      #endregion

      #region Konstruktor danych pomocniczych
          
      /// <summary>
      /// Read-only view. SetValue rejects its answer name, so it is displayed and validated in
      /// SetValue's updates but never written here.
      /// </summary>
      internal NullableDecimalWrapperRead _p_PIT39_Amortyzacja_zPITZG_Wrapper;
      [JsonConverter(typeof(NullableDecimalWrapperReadConverter))]
      internal NullableDecimal _p_PIT39_Amortyzacja_zPITZG => _p_PIT39_Amortyzacja_zPITZG_Wrapper?.GetValue() ?? NullableDecimal.Empty;

      /// <summary>
      /// Read-only total. It supplies the help text for its answer and is one of the two values
      /// checked in Next.
      /// </summary>
      internal NullableDecimalWrapperRead _p_PIT39_Amortyzacja_Suma_Wrapper;
      [JsonConverter(typeof(NullableDecimalWrapperReadConverter))]
      internal NullableDecimal _p_PIT39_Amortyzacja_Suma => _p_PIT39_Amortyzacja_Suma_Wrapper?.GetValue() ?? NullableDecimal.Empty;

      #endregion

    /// <summary>
    /// Keeps references to the supplied wrappers instead of making new ones, then creates the
    /// single question form tied to this sub-wizard.
    /// </summary>
    public Wizard_SubWizardPIT39p22(NullableDecimalWrapper _p_PIT39_Amortyzacja_zPL, NullableDecimalWrapperRead _p_PIT39_Amortyzacja_zPITZG, NullableDecimalWrapperRead _p_PIT39_Amortyzacja_Suma, IInternalWizard wizards)
    {
      this._wizards = wizards;
      this._p_PIT39_Amortyzacja_zPL_Wrapper = _p_PIT39_Amortyzacja_zPL;
      this._p_PIT39_Amortyzacja_zPITZG_Wrapper = _p_PIT39_Amortyzacja_zPITZG;
      this._p_PIT39_Amortyzacja_Suma_Wrapper = _p_PIT39_Amortyzacja_Suma;

      this.questionForms = new AQuestionForm[] {
        new QuestionForm_SubWizardPIT39p22_PIT39(this),
      };
    }

    public SubWizardType GetSubWizardType() => SubWizardType.WizardSubWizard;

    #endregion

    #region Metody i właściwości

    #region Metody do obsługi melsarelów, niepotrzebne dla pomocników
        /// <summary>
        /// Leaves the entered amortization value in place. It only clears the parent's current
        /// sub-wizard, regenerates the PIT list and empties the cache, in that order.
        /// </summary>
        public override void Commit(Customization customization)
    {
      this._wizards.SetCurrentSubWizardModel(null);
      this._wizards.GeneratePitList();
      this._wizards.ClearCache();
    }

    /// <summary>
    /// Only the editable wrapper is rolled back; the read-only views are untouched. The rollback
    /// precedes GeneratePitList, so the list is regenerated from the restored value.
    /// </summary>
    public override void Rollback()
    {
      this._wizards.SetCurrentSubWizardModel(null);
      this._p_PIT39_Amortyzacja_zPL_Wrapper?.Rollback();
      this._wizards.GeneratePitList();
      this._wizards.ClearCache();
    }

    /// <summary>
    /// Mirrors Rollback, but the editable wrapper is cleared rather than restored before the list
    /// is rebuilt.
    /// </summary>
    public override void ClearData()
    {
      this._wizards.SetCurrentSubWizardModel(null);
      this._p_PIT39_Amortyzacja_zPL_Wrapper?.ClearData();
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
    /// Returns the one-element form array. Enabled above is true if any form is enabled and
    /// discards assignments. Clicked holds when one of these forms is the parent's current class
    /// model.
    /// </summary>
    public override IReadOnlyList<IAcSubElement> GetAcSubElements() => this.questionForms;

    #endregion

  }
  
  /// <summary>
  /// Question form for Wizard_SubWizardPIT39p22. It keeps only the back-reference and delegates
  /// every value read, write and navigation step to it.
  /// </summary>
  public class QuestionForm_SubWizardPIT39p22_PIT39 : AQuestionForm
  {
    private Wizard_SubWizardPIT39p22 _wizard;

    #region Konstruktor
    public QuestionForm_SubWizardPIT39p22_PIT39(Wizard_SubWizardPIT39p22 wizard)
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
      // One question carrying three answers, with values formatted as FieldType.Integer. The
      // total's help text is taken from its wrapper and becomes null if that wrapper is missing.
      var qf = new List<QuestionDefinition>(1);
      var question = new QuestionDefinition("Amortyzacja", "Odpisy amortyzacyjne zapłacone w kraju i za granicą" , "", 3);
      question.AddAnswer(new AnswerDefinition("Amortyzacja:zPL", this._wizard._p_PIT39_Amortyzacja_zPL.ToString(FieldType.Integer), "Podaj sumę odpisów amortyzacyjnych zapłaconych w Polsce:", AnswerType.Decimal, "Pamiętaj! W tym polu należy wpisać SUMĘ odpisów amortyzacyjnych z odpłatnego zbycia nieruchomości i praw majątkowych uzyskanych w kraju."));
      question.AddAnswer(new AnswerDefinition("Amortyzacja:zPITZG", this._wizard._p_PIT39_Amortyzacja_zPITZG.ToString(FieldType.Integer), "Odpisy amortyzacyjne zapłacone za granicą, wykazana w PIT/ZG:", AnswerType.Decimal, "Odpisy amortyzacyjne z odpłatnego zbycia nieruchomości i praw majątkowych uzyskanych za granicą. Są one przepisane z załącznika PIT/ZG części C.4."));
      question.AddAnswer(new AnswerDefinition("Amortyzacja:Suma", this._wizard._p_PIT39_Amortyzacja_Suma.ToString(FieldType.Integer), "Suma odpisów amortyzacyjnych:", AnswerType.Decimal, this._wizard._p_PIT39_Amortyzacja_Suma_Wrapper?.GetHelp()));

      qf.Add(question);
      return qf;
    }

    public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
    {
      // A null value would fail here. Text is uppercased using the Polish culture and trimmed, so
      // " 350 " is parsed and stored as "350".
      value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
      switch (name)
      {
        // Only Amortyzacja:zPL can be set; names of the read-only answers reach default and throw
        // FieldNotFoundException.
        case "Amortyzacja:zPL":
          // The parsed number is stored before the normalized text, both through the one editable
          // wrapper.
          this._wizard._p_PIT39_Amortyzacja_zPL = new NullableDecimal(FieldType.Integer, value);
          this._wizard._p_PIT39_Amortyzacja_zPL_user = value;
          break;
                    default:
          throw new FieldNotFoundException(name, this);
      }

      // Runs before the updates are read, so the returned values reflect the edit just made.
      this._wizard._wizards.ClearCache();

      // Four entries: the question key on its own, followed by each answer's current value and
      // validation result. This lets the caller refresh the read-only answers along with the
      // edited one.
      var updates = new List<AnswerUpdate>(4);
      updates.Add(new AnswerUpdate("Amortyzacja"));
      updates.Add(new AnswerUpdate("Amortyzacja:zPL", this._wizard._p_PIT39_Amortyzacja_zPL.ToString(FieldType.Integer), ((NullableDecimalWrapperRead)this._wizard._p_PIT39_Amortyzacja_zPL_Wrapper)?.Validate()));
      updates.Add(new AnswerUpdate("Amortyzacja:zPITZG", this._wizard._p_PIT39_Amortyzacja_zPITZG.ToString(FieldType.Integer), this._wizard._p_PIT39_Amortyzacja_zPITZG_Wrapper?.Validate()));
      updates.Add(new AnswerUpdate("Amortyzacja:Suma", this._wizard._p_PIT39_Amortyzacja_Suma.ToString(FieldType.Integer), this._wizard._p_PIT39_Amortyzacja_Suma_Wrapper?.Validate()));

      return updates;
    }

    public override string GetUserValue(string name)
    {
      // Returns stored user text only for the editable answer; every other name throws.
      switch (name)
      {
        case "Amortyzacja:zPL":
          return this._wizard._p_PIT39_Amortyzacja_zPL_user;
        default:
          throw new FieldNotFoundException(name, this);
      }
    }

    public override void SubWizardClick(string field)
    {
      // This form has no answer that opens a nested sub-wizard, so it always throws.
      throw new FieldNotFoundException(field, this);
    }
    #endregion


    /// <summary>Nazwa jednostki</summary>
    public override string Name => "PIT39";

    /// <summary>
    /// False until assigned; the parent sub-wizard reports itself enabled only through this flag.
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
    /// Checks the editable answer and the total; Amortyzacja:zPITZG is not validated. If
    /// AddValidateResult recorded errors they are returned and navigation stops. Otherwise the
    /// parent's Next runs and null is returned.
    /// </summary>
    public override Dictionary<string, string> Next(Customization customization)
    {
      var validateErrors = new Dictionary<string, string>();
      this.AddValidateResult(validateErrors, "Amortyzacja:zPL", ((NullableDecimalWrapperRead)this._wizard._p_PIT39_Amortyzacja_zPL_Wrapper)?.Validate());
      this.AddValidateResult(validateErrors, "Amortyzacja:Suma", this._wizard._p_PIT39_Amortyzacja_Suma_Wrapper?.Validate());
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
    /// Editing is reported as unavailable, while EnableEdit below still passes the call on to the
    /// parent.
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
