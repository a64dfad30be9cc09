/*
 * Presents one page of a tax sub-wizard as a single question named "ZaliczkiPraca" with four
 * currency answers. All values live in the parent `Wizard_SubWizardPodatekPraca`; this class only
 * reads and writes them through `_wizard` and keeps its own `_enabled` flag. `GetQuestionForm`
 * builds the page for display. `SetValue` stores an edit, clears the shared cache and returns a
 * refreshed snapshot of every answer. `Next` validates the visible answers and either returns the
 * errors or moves the shared navigator forward.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;

using QuestionForm = Common.Wizards.QuestionDefinition;
using Answer = Common.Wizards.AnswerDefinition;
using UpdateAnswer = Common.Wizards.AnswerUpdate;

using Newtonsoft.Json;

namespace Model.WizardsWizard
{
   using Wrappers = System.Collections.Generic.Dictionary<string, string>;

   public partial class QuestionForm_SubWizardPodatekPraca_PodatekPraca : AQuestionForm
   {
      #region fields
      /// <summary>
      /// Parent wizard that owns every field value shown on this page, plus the shared navigator
      /// reached through `_wizard._wizards`.
      /// </summary>
      private Wizard_SubWizardPodatekPraca _wizard;
      private bool _enabled;
      #endregion

      #region constructor
      public QuestionForm_SubWizardPodatekPraca_PodatekPraca( Wizard_SubWizardPodatekPraca wizard )
      {
         _wizard = wizard;
      }
      #endregion

      #region AQuestionForm implementation
      #region properties
      public override AWizard Parent
      {
         get
         {
            return _wizard;
         }
      }

      #region P_ZaliczkiPraca
      #endregion // P_ZaliczkiPraca
      #endregion // properties

      #region methods
      public override IReadOnlyList<QuestionForm> GetQuestionForm()
      {
         // The page always holds exactly one question, hence the capacity of 1.
         var questionForm = new List<QuestionForm>( 1 );
         QuestionForm l_q;

         #region ZaliczkiPraca
         // The question name "ZaliczkiPraca" is the prefix of every answer key below, and
         // `SetValue`, `GetUserValue` and `Next` switch on the same literal keys, so a rename must
         // change all of them together.
         l_q = new QuestionForm( "ZaliczkiPraca", _wizard.P_ZaliczkiPraca_DisplayText, "", QuestionFormType.PytanieZaliczki );
         {
            // When a wrapper is null, the `?.` chain yields null; string concatenation turns that
            // into an empty suffix on the prompt and passes null as the help text. Unlike the next
            // two answers, this one passes no visibility flag.
            l_q.AddAnswer( new Answer( "ZaliczkiPraca:zPIT11", _wizard._p_PodatekPraca_ZaliczkiPraca_zPIT11.ToString( FieldType.Currency ), "Podaj sumę kwot pobranych zaliczek na podatek z pracy" + _wizard._p_PodatekPraca_ZaliczkiPraca_zPIT11_Wrapper?.WizardFormReference + ":", AnswerType.Decimal, _wizard._p_PodatekPraca_ZaliczkiPraca_zPIT11_Wrapper?.GetHelp(), false, true ) );
            // Visibility comes from the parent's `P_ZaliczkiPraca_zPIT11_26_Visible`, so this
            // answer can be hidden while the others stay shown.
            l_q.AddAnswer( new Answer( "ZaliczkiPraca:zPIT11_26", _wizard._p_PodatekPraca_ZaliczkiPraca_zPIT11_26.ToString( FieldType.Currency ), "Podaj sumę kwot pobranych zaliczek na podatek z pracy do ukończenia 26. roku życia" + _wizard._p_PodatekPraca_ZaliczkiPraca_zPIT11_26_Wrapper?.WizardFormReference + ":", AnswerType.Decimal, _wizard._p_PodatekPraca_ZaliczkiPraca_zPIT11_26_Wrapper?.GetHelp(), _wizard.P_ZaliczkiPraca_zPIT11_26_Visible, false, true ) );
            l_q.AddAnswer( new Answer( "ZaliczkiPraca:zPIT11_E", _wizard._p_PodatekPraca_ZaliczkiPraca_zPIT11_E.ToString( FieldType.Currency ), "Podaj sumę kwot pobranych zaliczek na podatek z pracy od ukończenia wieku emerytalnego" + _wizard._p_PodatekPraca_ZaliczkiPraca_zPIT11_E_Wrapper?.WizardFormReference + ":", AnswerType.Decimal, _wizard._p_PodatekPraca_ZaliczkiPraca_zPIT11_E_Wrapper?.GetHelp(), _wizard.P_ZaliczkiPraca_zPIT11_E_Visible, false, true ) );
            // The sum has no case in `SetValue` or `GetUserValue`, so any attempt to write it or
            // read its raw text throws `FieldNotFoundException`. It is only ever displayed and
            // validated.
            l_q.AddAnswer( new Answer( "ZaliczkiPraca:Suma", _wizard._p_PodatekPraca_ZaliczkiPraca_Suma.ToString( FieldType.Currency ), "Suma kwot pobranych zaliczek na podatek z pracy:", AnswerType.Decimal, _wizard._p_PodatekPraca_ZaliczkiPraca_Suma_Wrapper?.GetHelp(), false, false ) );
         }
         questionForm.Add( l_q );
         #endregion // ZaliczkiPraca
         return questionForm;
      }

      public override IReadOnlyList<UpdateAnswer> SetValue( string name, string value )
      {
         // Input is upper-cased with Polish culture rules and trimmed before parsing; for example,
         // " 12,50 " becomes "12,50". `value` must not be null, or this line throws. The
         // normalised text, not the original, is what gets stored as the user value.
         value = value.ToUpper( CultureInfo.GetCultureInfo( "pl-PL" ) ).Trim();

         switch( name )
         {
            case "ZaliczkiPraca:zPIT11":
               // Both the parsed `NullableDecimal` and the raw text are stored, so `GetUserValue`
               // can return exactly what was entered even if it did not parse.
               _wizard._p_PodatekPraca_ZaliczkiPraca_zPIT11 = new NullableDecimal( FieldType.Currency, value );
               _wizard._p_PodatekPraca_ZaliczkiPraca_zPIT11_user = value;
               break;
            case "ZaliczkiPraca:zPIT11_26":
               _wizard._p_PodatekPraca_ZaliczkiPraca_zPIT11_26 = new NullableDecimal( FieldType.Currency, value );
               _wizard._p_PodatekPraca_ZaliczkiPraca_zPIT11_26_user = value;
               break;
            case "ZaliczkiPraca:zPIT11_E":
               _wizard._p_PodatekPraca_ZaliczkiPraca_zPIT11_E = new NullableDecimal( FieldType.Currency, value );
               _wizard._p_PodatekPraca_ZaliczkiPraca_zPIT11_E_user = value;
               break;
            default:
               // An unknown name throws before any state changes and before the cache is cleared.
               throw new FieldNotFoundException( name, this );
         }
         // The shared cache is cleared after every successful write, before the refreshed values
         // are read back below.
         _wizard._wizards.ClearCache();

         // The update lists every answer, not just the edited one, because a single edit can
         // change another answer's visibility or the displayed sum.
         var l = new List<UpdateAnswer>( 9 );
         // A name-only entry for the question itself, placed ahead of its answers.
         l.Add( new UpdateAnswer( "ZaliczkiPraca" ) );
         // Each entry carries the value formatted as currency and the wrapper's validation result,
         // which is null when the wrapper is missing.
         l.Add( new UpdateAnswer( "ZaliczkiPraca:zPIT11", _wizard._p_PodatekPraca_ZaliczkiPraca_zPIT11.ToString( FieldType.Currency ), _wizard._p_PodatekPraca_ZaliczkiPraca_zPIT11_Wrapper?.Validate() ) );
         l.Add( new UpdateAnswer( "ZaliczkiPraca:zPIT11_26", _wizard._p_PodatekPraca_ZaliczkiPraca_zPIT11_26.ToString( FieldType.Currency ), _wizard.P_ZaliczkiPraca_zPIT11_26_Visible, _wizard._p_PodatekPraca_ZaliczkiPraca_zPIT11_26_Wrapper?.Validate() ) );
         l.Add( new UpdateAnswer( "ZaliczkiPraca:zPIT11_E", _wizard._p_PodatekPraca_ZaliczkiPraca_zPIT11_E.ToString( FieldType.Currency ), _wizard.P_ZaliczkiPraca_zPIT11_E_Visible, _wizard._p_PodatekPraca_ZaliczkiPraca_zPIT11_E_Wrapper?.Validate() ) );
         l.Add( new UpdateAnswer( "ZaliczkiPraca:Suma", _wizard._p_PodatekPraca_ZaliczkiPraca_Suma.ToString( FieldType.Currency ), _wizard._p_PodatekPraca_ZaliczkiPraca_Suma_Wrapper?.Validate() ) );
         return l;
      }

      /// <summary>
      /// Returns the normalised text stored by `SetValue`. The sum and unknown names throw
      /// `FieldNotFoundException`.
      /// </summary>
      public override string GetUserValue( string name )
      {
         switch( name )
         {
            case "ZaliczkiPraca:zPIT11":
               return _wizard._p_PodatekPraca_ZaliczkiPraca_zPIT11_user;
            case "ZaliczkiPraca:zPIT11_26":
               return _wizard._p_PodatekPraca_ZaliczkiPraca_zPIT11_26_user;
            case "ZaliczkiPraca:zPIT11_E":
               return _wizard._p_PodatekPraca_ZaliczkiPraca_zPIT11_E_user;
            default:
               throw new FieldNotFoundException( name, this );
         }
      }

      /// <summary>
      /// This page has no sub-wizard links, so every field name is rejected.
      /// </summary>
      public override void SubWizardClick( string field )
      {
         throw new FieldNotFoundException( field, this );
      }
      #endregion // methods

      #endregion // AQuestionForm implementation

      #region INavigation implementation
      #region properties
      public override string Name
      {
         get
         {
            return "PodatekPraca";
         }
      }

      public override bool Enabled
      {
         get
         {
            return _enabled;
         }
         set
         {
            _enabled = value;
         }
      }

      public override bool Clicked
      {
         get
         {
            // Reference comparison: true only while this exact instance is the navigator's current
            // model.
            return _wizard._wizards.GetCurrentClassModel() == this;
         }
      }
      #endregion // properties

      #region methods
      /// <summary>
      /// Returns a dictionary of error messages keyed by answer name, or null once the navigator
      /// has advanced; callers must treat null as success.
      /// </summary>
      public override Dictionary<string, string> Next( Customization customization )
      {
         var errors = new Dictionary<string, string>();

         AddValidateResult( errors, "ZaliczkiPraca:zPIT11", _wizard._p_PodatekPraca_ZaliczkiPraca_zPIT11_Wrapper?.Validate() );
         // Hidden answers are skipped, so a stale value in a hidden field cannot block navigation.
         if( _wizard.P_ZaliczkiPraca_zPIT11_26_Visible ) AddValidateResult( errors, "ZaliczkiPraca:zPIT11_26", _wizard._p_PodatekPraca_ZaliczkiPraca_zPIT11_26_Wrapper?.Validate() );
         if( _wizard.P_ZaliczkiPraca_zPIT11_E_Visible ) AddValidateResult( errors, "ZaliczkiPraca:zPIT11_E", _wizard._p_PodatekPraca_ZaliczkiPraca_zPIT11_E_Wrapper?.Validate() );
         AddValidateResult( errors, "ZaliczkiPraca:Suma", _wizard._p_PodatekPraca_ZaliczkiPraca_Suma_Wrapper?.Validate() );
         // When any error is present, the navigator is not moved.
         if( errors.Count > 0 ) return errors;

         _wizard._wizards.Next( customization );

         return null;
      }

      public override void Back()
      {
         _wizard._wizards.Back();
      }

      /// <summary>
      /// Always reports false, although `EnableEdit` below still forwards to the navigator.
      /// </summary>
      public override bool EnableEditAvailable
      {
         get
         {
            return false;
         }
      }

      public override void EnableEdit()
      {
         _wizard._wizards.EnableEdit();
      }
      #endregion // methods
      #endregion // INavigation implementation
   }
}
