/*
 * Presents one question about advance tax withheld from pension income, with every value kept in
 * the Wizard_SubWizardPodatekRentyEmerytury given to the constructor. GetQuestionForm reads that
 * wizard to build two checkboxes, two amounts and a read-only total. SetValue writes one edited
 * answer back, clears the shared cache, then returns fresh values, visibility and validation for
 * every answer. Next validates the visible amounts and the total and only then advances the shared
 * wizard; Back and EnableEdit pass straight through to it.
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
   using QuestionFormOut = System.Collections.Generic.IReadOnlyList< QuestionDefinition >;

   public partial class QuestionForm_SubWizardPodatekRentyEmerytury_Inne : AQuestionForm
   {
      #region fields
      /// <summary>
      /// Holds all answer values. The form stores nothing of its own, so anything read after
      /// SetValue comes from the wizard's current state.
      /// </summary>
      private Wizard_SubWizardPodatekRentyEmerytury _wizard;
      /// <summary>
      /// Enablement lives only here, per form. The owning wizard's Enabled setter ignores its
      /// value, and its getter reports whether any form has this flag set.
      /// </summary>
      private bool _enabled;
      #endregion

      #region constructor
      public QuestionForm_SubWizardPodatekRentyEmerytury_Inne( Wizard_SubWizardPodatekRentyEmerytury wizard )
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

      #region P_Zaliczki
      #endregion // P_Zaliczki
      #endregion // properties

      #region methods
      /// <summary>
      /// Checkbox values are written with bool.ToString(), giving "True"/"False". SetValue parses
      /// that text back.
      /// </summary>
      public override IReadOnlyList<QuestionForm> GetQuestionForm()
      {
         var questionForm = new List<QuestionForm>( 1 );
         QuestionForm l_q;

         #region Zaliczki
         l_q = new QuestionForm( "Zaliczki", _wizard.P_Zaliczki_DisplayText, "", QuestionFormType.ZaliczkiZeWskazaniemPIT );
         {
            // Checkboxes are built without a visibility argument, so they are always shown. Only
            // the amount answers below take one.
            l_q.AddAnswer( new Answer( "Zaliczki:rozlicza_PIT40A", _wizard._p_Inne_Zaliczki_rozlicza_PIT40A.ToString(), _wizard.P_Zaliczki_rozlicza_PIT40A_DisplayText + _wizard._p_Inne_Zaliczki_rozlicza_PIT40A_Wrapper?.WizardFormReference + ":", AnswerType.Checkbox, _wizard._p_Inne_Zaliczki_rozlicza_PIT40A_Wrapper?.GetHelp(), false, true ) );
            // The visibility passed here is the PIT-40A checkbox value, so the amount appears only
            // while that box is ticked.
            l_q.AddAnswer( new Answer( "Zaliczki:zPIT40A", _wizard._p_Inne_Zaliczki_zPIT40A.ToString( FieldType.Currency ), "Podaj kwotę zaliczek od przychodów z rent i emerytur, rozliczanych w PIT-40A" + _wizard._p_Inne_Zaliczki_zPIT40A_Wrapper?.WizardFormReference + ":", AnswerType.Decimal, _wizard._p_Inne_Zaliczki_zPIT40A_Wrapper?.GetHelp(), _wizard.P_Zaliczki_zPIT40A_Visible, false, true ) );
            l_q.AddAnswer( new Answer( "Zaliczki:rozlicza_PIT11A", _wizard._p_Inne_Zaliczki_rozlicza_PIT11A.ToString(), _wizard.P_Zaliczki_rozlicza_PIT11A_DisplayText + _wizard._p_Inne_Zaliczki_rozlicza_PIT11A_Wrapper?.WizardFormReference + ":", AnswerType.Checkbox, _wizard._p_Inne_Zaliczki_rozlicza_PIT11A_Wrapper?.GetHelp(), false, true ) );
            l_q.AddAnswer( new Answer( "Zaliczki:zPIT11A", _wizard._p_Inne_Zaliczki_zPIT11A.ToString( FieldType.Currency ), "Podaj kwotę zaliczek od przychodów z rent i emerytur, rozliczanych w PIT-11A" + _wizard._p_Inne_Zaliczki_zPIT11A_Wrapper?.WizardFormReference + ":", AnswerType.Decimal, _wizard._p_Inne_Zaliczki_zPIT11A_Wrapper?.GetHelp(), _wizard.P_Zaliczki_zPIT11A_Visible, false, true ) );
            // The last flag is false and SetValue has no case for this name, so the total can be
            // displayed but never written through this form.
            l_q.AddAnswer( new Answer( "Zaliczki:Suma", _wizard._p_Inne_Zaliczki_Suma.ToString( FieldType.Currency ), "Całkowita kwota zaliczek pobranych przez płatnika:", AnswerType.Decimal, _wizard._p_Inne_Zaliczki_Suma_Wrapper?.GetHelp(), false, false ) );
         }
         questionForm.Add( l_q );
         #endregion // Zaliczki
         return questionForm;
      }

      /// <summary>
      /// Input is upper-cased with Polish casing before parsing. Boolean.Parse ignores case, so
      /// "TRUE"/"FALSE" still parse, but any other text throws FormatException.
      /// </summary>
      public override IReadOnlyList<UpdateAnswer> SetValue( string name, string value )
      {
         // A null value throws NullReferenceException here, before any field or the cache is
         // touched.
         value = value.ToUpper( CultureInfo.GetCultureInfo( "pl-PL" ) ).Trim();

         switch( name )
         {
            case "Zaliczki:rozlicza_PIT40A":
               // Checkboxes store no raw text, so GetUserValue has no case for them.
               _wizard._p_Inne_Zaliczki_rozlicza_PIT40A = Boolean.Parse( value );
               break;
            case "Zaliczki:zPIT40A":
               // Example: typing " 12,50 " is trimmed to "12,50". The wrapper parses that text,
               // and the same text is kept as the raw copy on the next line.
               _wizard._p_Inne_Zaliczki_zPIT40A = new NullableDecimal( FieldType.Currency, value );
               _wizard._p_Inne_Zaliczki_zPIT40A_user = value;
               break;
            case "Zaliczki:rozlicza_PIT11A":
               _wizard._p_Inne_Zaliczki_rozlicza_PIT11A = Boolean.Parse( value );
               break;
            case "Zaliczki:zPIT11A":
               _wizard._p_Inne_Zaliczki_zPIT11A = new NullableDecimal( FieldType.Currency, value );
               _wizard._p_Inne_Zaliczki_zPIT11A_user = value;
               break;
            default:
               // This throw happens before ClearCache, so an unknown name or Suma leaves both the
               // wizard state and the cache unchanged.
               throw new FieldNotFoundException( name, this );
         }
         // The cache is cleared before the updates are built so visibility and Suma reflect the
         // new checkbox or amount.
         _wizard._wizards.ClearCache();

         // Every answer is returned because a ticked or cleared checkbox changes whether its
         // amount is shown.
         var l = new List<UpdateAnswer>( 8 );
         // The question entry comes first, followed by its answers in the same order
         // GetQuestionForm added them.
         l.Add( new UpdateAnswer( "Zaliczki" ) );
         l.Add( new UpdateAnswer( "Zaliczki:rozlicza_PIT40A", _wizard._p_Inne_Zaliczki_rozlicza_PIT40A.ToString(), _wizard._p_Inne_Zaliczki_rozlicza_PIT40A_Wrapper?.Validate() ) );
         // Visibility is read after the cache is cleared. Unticking PIT-40A therefore returns this
         // amount as hidden in the same response.
         l.Add( new UpdateAnswer( "Zaliczki:zPIT40A", _wizard._p_Inne_Zaliczki_zPIT40A.ToString( FieldType.Currency ), _wizard.P_Zaliczki_zPIT40A_Visible, _wizard._p_Inne_Zaliczki_zPIT40A_Wrapper?.Validate() ) );
         l.Add( new UpdateAnswer( "Zaliczki:rozlicza_PIT11A", _wizard._p_Inne_Zaliczki_rozlicza_PIT11A.ToString(), _wizard._p_Inne_Zaliczki_rozlicza_PIT11A_Wrapper?.Validate() ) );
         l.Add( new UpdateAnswer( "Zaliczki:zPIT11A", _wizard._p_Inne_Zaliczki_zPIT11A.ToString( FieldType.Currency ), _wizard.P_Zaliczki_zPIT11A_Visible, _wizard._p_Inne_Zaliczki_zPIT11A_Wrapper?.Validate() ) );
         // The total is read after every input is stored and the cache is cleared, so it reflects
         // the edit that was just made.
         l.Add( new UpdateAnswer( "Zaliczki:Suma", _wizard._p_Inne_Zaliczki_Suma.ToString( FieldType.Currency ), _wizard._p_Inne_Zaliczki_Suma_Wrapper?.Validate() ) );
         return l;
      }

      /// <summary>
      /// Only the two amount fields keep raw text. Checkboxes, Suma and unknown names throw.
      /// </summary>
      public override string GetUserValue( string name )
      {
         switch( name )
         {
            case "Zaliczki:zPIT40A":
               // When the wizard was built without this wrapper, the accessor returns null instead
               // of throwing.
               return _wizard._p_Inne_Zaliczki_zPIT40A_user;
            case "Zaliczki:zPIT11A":
               return _wizard._p_Inne_Zaliczki_zPIT11A_user;
            default:
               throw new FieldNotFoundException( name, this );
         }
      }

      /// <summary>
      /// No answer on this form opens a further step, so any field passed here is rejected with
      /// FieldNotFoundException.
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
            // This is the form's navigation name. The owning wizard's own Name is an empty string.
            return "Inne";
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
            // This is a reference comparison, true only while this exact form instance is the
            // wizard's current model.
            return _wizard._wizards.GetCurrentClassModel() == this;
         }
      }
      #endregion // properties

      #region methods
      /// <summary>
      /// The checkboxes are not validated. Each amount is checked only while its checkbox makes it
      /// visible, and Suma is always checked.
      /// </summary>
      public override Dictionary<string, string> Next( Customization customization )
      {
         var errors = new Dictionary<string, string>();

         if( _wizard.P_Zaliczki_zPIT40A_Visible ) AddValidateResult( errors, "Zaliczki:zPIT40A", _wizard._p_Inne_Zaliczki_zPIT40A_Wrapper?.Validate() );
         if( _wizard.P_Zaliczki_zPIT11A_Visible ) AddValidateResult( errors, "Zaliczki:zPIT11A", _wizard._p_Inne_Zaliczki_zPIT11A_Wrapper?.Validate() );
         AddValidateResult( errors, "Zaliczki:Suma", _wizard._p_Inne_Zaliczki_Suma_Wrapper?.Validate() );
         // Returning the errors without calling Next leaves the user on this step. Each key is the
         // answer name passed to AddValidateResult.
         if( errors.Count > 0 ) return errors;

         // The shared wizard advances only after the visible amounts and the total have produced
         // no errors. A null return tells the caller the move happened.
         _wizard._wizards.Next( customization );

         return null;
      }

      public override void Back()
      {
         _wizard._wizards.Back();
      }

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
