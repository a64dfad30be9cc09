/*
 * Defines a sub-wizard whose data comes entirely from wrappers passed into its constructor; it
 * owns a single question form that reads and writes through the typed properties below. Those
 * properties fall back to false or `NullableDecimal.Empty` when a wrapper is missing, except the
 * `Rodzaj` property, which requires its wrapper. `Commit`, `Rollback` and `ClearData` each reset
 * the navigator's current sub-wizard to null, then regenerate the PIT list and clear the cache.
 * `Rollback` and `ClearData` touch only the four editable wrappers.
 */
using System.Linq;
using System.Collections.Generic;

using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;

using Newtonsoft.Json;

namespace Model.WizardsWizard
{
   using QuestionFormOut = IReadOnlyList<QuestionDefinition>;
   using Wrappers = Dictionary<string, string>;

   public partial class Wizard_SubWizardPodatekRentyEmerytury : AWizard, IWizardSubWizard
   {
      #region fields
      /// <summary>
      /// Shared navigator used for page movement, the current-model lookup, PIT list regeneration
      /// and cache clearing.
      /// </summary>
      internal Model.Wizard.IInternalWizard _wizards;

      internal BoolWrapper _p_Inne_Zaliczki_rozlicza_PIT40A_Wrapper;
      internal NullableDecimalWrapper _p_Inne_Zaliczki_zPIT40A_Wrapper;
      internal BoolWrapper _p_Inne_Zaliczki_rozlicza_PIT11A_Wrapper;
      internal NullableDecimalWrapper _p_Inne_Zaliczki_zPIT11A_Wrapper;
      /// <summary>
      /// Read-only wrappers: they are never written here and are left out of `Rollback` and
      /// `ClearData`.
      /// </summary>
      internal NullableDecimalWrapperRead _p_Inne_Zaliczki_Suma_Wrapper;
      internal EnumWrapperRead< Rodzaj > _p_Inne_Ukryty_Rodzaj_Wrapper;
      #endregion //fields

      #region constructor
      public Wizard_SubWizardPodatekRentyEmerytury(
         BoolWrapper _p_Inne_Zaliczki_rozlicza_PIT40A,
         NullableDecimalWrapper _p_Inne_Zaliczki_zPIT40A,
         BoolWrapper _p_Inne_Zaliczki_rozlicza_PIT11A,
         NullableDecimalWrapper _p_Inne_Zaliczki_zPIT11A,
         NullableDecimalWrapperRead _p_Inne_Zaliczki_Suma,
         EnumWrapperRead< Rodzaj > _p_Inne_Ukryty_Rodzaj,
         Model.Wizard.IInternalWizard wizards
      )
      {
         _wizards = wizards;

         _p_Inne_Zaliczki_rozlicza_PIT40A_Wrapper = _p_Inne_Zaliczki_rozlicza_PIT40A;
         _p_Inne_Zaliczki_zPIT40A_Wrapper = _p_Inne_Zaliczki_zPIT40A;

         _p_Inne_Zaliczki_rozlicza_PIT11A_Wrapper = _p_Inne_Zaliczki_rozlicza_PIT11A;
         _p_Inne_Zaliczki_zPIT11A_Wrapper = _p_Inne_Zaliczki_zPIT11A;

         _p_Inne_Zaliczki_Suma_Wrapper = _p_Inne_Zaliczki_Suma;

         _p_Inne_Ukryty_Rodzaj_Wrapper = _p_Inne_Ukryty_Rodzaj;

         // Exactly one form. `Enabled`, `Clicked` and `GetAcSubElements` all derive from this
         // array.
         questionForms = new AQuestionForm[]
         {
            new QuestionForm_SubWizardPodatekRentyEmerytury_Inne( this )
         };
      }
      #endregion // constructor

      #region methods
      #region IWizardSubWizard implementation
      public SubWizardType GetSubWizardType()
      {
         return SubWizardType.WizardSubWizard;
      }
      #endregion // IWizardSubWizard implementation

      #region methods
      public override void Commit( Customization customization )
      {
         // The current sub-wizard is cleared before the PIT list is regenerated and the cache is
         // dropped; `Rollback` and `ClearData` use the same order.
         _wizards.SetCurrentSubWizardModel( null );
         _wizards.GeneratePitList();
         _wizards.ClearCache();
      }

      public override void Rollback()
      {
         _wizards.SetCurrentSubWizardModel( null );

         // Only the two flag wrappers and the two amount wrappers are rolled back; the sum and
         // `Rodzaj` wrappers are left untouched.
         _p_Inne_Zaliczki_rozlicza_PIT40A_Wrapper?.Rollback();
         _p_Inne_Zaliczki_zPIT40A_Wrapper?.Rollback();

         _p_Inne_Zaliczki_rozlicza_PIT11A_Wrapper?.Rollback();
         _p_Inne_Zaliczki_zPIT11A_Wrapper?.Rollback();

         _wizards.GeneratePitList();
         _wizards.ClearCache();
      }

      public override void ClearData()
      {
         _wizards.SetCurrentSubWizardModel( null );

         // Mirrors `Rollback`, but calls `ClearData` on the same four editable wrappers.
         _p_Inne_Zaliczki_rozlicza_PIT40A_Wrapper?.ClearData();
         _p_Inne_Zaliczki_zPIT40A_Wrapper?.ClearData();

         _p_Inne_Zaliczki_rozlicza_PIT11A_Wrapper?.ClearData();
         _p_Inne_Zaliczki_zPIT11A_Wrapper?.ClearData();

         _wizards.GeneratePitList();
         _wizards.ClearCache();
      }

      #endregion // methods

      #region properties
      #region P_Zaliczki
      internal string P_Zaliczki_DisplayText
      {
         get
         {
            // Rebuilt on every read from the current `Rodzaj`, so it follows any change to that
            // wrapper's value.
            return "Zaliczki pobrane przez płatnika od przychodów z rent i emerytur (" + _p_Inne_Ukryty_Rodzaj.KtoCo() + ")";
         }
      }

      #region P_Zaliczki_rozlicza_PIT40A
      internal string P_Zaliczki_rozlicza_PIT40A_DisplayText
      {
         get 
         {
            return "zaznacz jeżeli " + _p_Inne_Ukryty_Rodzaj.KtoCo() + " rozlicza PIT-40A";
         }
      }

      internal bool _p_Inne_Zaliczki_rozlicza_PIT40A
      {
         get
         {
            // A missing wrapper reads as false, and the setter then does nothing.
            return _p_Inne_Zaliczki_rozlicza_PIT40A_Wrapper?.GetValue() ?? default;
         }
         set
         {
            _p_Inne_Zaliczki_rozlicza_PIT40A_Wrapper?.SetValue( value );
         }
      }
      #endregion // P_Zaliczki_rozlicza_PIT40A

      #region P_Zaliczki_zPIT40A
      internal string _p_Inne_Zaliczki_zPIT40A_user
      {
         get
         {
            // Raw text as entered, kept separately from the parsed amount below; it is null when
            // the wrapper is missing.
            return _p_Inne_Zaliczki_zPIT40A_Wrapper?.GetValueUser();
         }
         set
         {
            _p_Inne_Zaliczki_zPIT40A_Wrapper?.SetValueUser( value );
         }
      }

      internal NullableDecimal _p_Inne_Zaliczki_zPIT40A
      {
         get
         {
            // A missing wrapper reads as `NullableDecimal.Empty`, and writes to it are dropped.
            return _p_Inne_Zaliczki_zPIT40A_Wrapper?.GetValue() ?? NullableDecimal.Empty;
         }
         set
         {
            _p_Inne_Zaliczki_zPIT40A_Wrapper?.SetValue( value );
         }
      }
      
      internal bool P_Zaliczki_zPIT40A_Visible
      {
         get
         {
            // The amount answer is shown only while its flag is set; for example, an unset flag
            // gives false, and the form then skips validating the amount.
            return _p_Inne_Zaliczki_rozlicza_PIT40A;
         }
      }
      #endregion // P_Zaliczki_zPIT40A

      #region P_Zaliczki_rozlicza_PIT11A
      internal string P_Zaliczki_rozlicza_PIT11A_DisplayText
      {
         get 
         {
            return "zaznacz jeżeli " + _p_Inne_Ukryty_Rodzaj.KtoCo() + " rozlicza PIT-11A";
         }
      }

      internal bool _p_Inne_Zaliczki_rozlicza_PIT11A
      {
         get
         {
            return _p_Inne_Zaliczki_rozlicza_PIT11A_Wrapper?.GetValue() ?? default;
         }
         set
         {
            _p_Inne_Zaliczki_rozlicza_PIT11A_Wrapper?.SetValue( value );
         }
      }
      #endregion // P_Zaliczki_rozlicza_PIT11A

      #region P_Zaliczki_zPIT11A
      internal string _p_Inne_Zaliczki_zPIT11A_user
      {
         get
         {
            return _p_Inne_Zaliczki_zPIT11A_Wrapper?.GetValueUser();
         }
         set
         {
            _p_Inne_Zaliczki_zPIT11A_Wrapper?.SetValueUser( value );
         }
      }

      internal NullableDecimal _p_Inne_Zaliczki_zPIT11A
      {
         get
         {
            return _p_Inne_Zaliczki_zPIT11A_Wrapper?.GetValue() ?? NullableDecimal.Empty;
         }
         set
         {
            _p_Inne_Zaliczki_zPIT11A_Wrapper?.SetValue( value );
         }
      }
      
      internal bool P_Zaliczki_zPIT11A_Visible
      {
         get
         {
            // Same rule as the PIT-40A pair: the amount is visible only while its flag is true.
            return _p_Inne_Zaliczki_rozlicza_PIT11A;
         }
      }
      #endregion // P_Zaliczki_zPIT11A

      #region P_Zaliczki_Suma
      internal NullableDecimal _p_Inne_Zaliczki_Suma
      {
         get
         {
            // Getter only: the sum is read through its wrapper and cannot be set from this class.
            return _p_Inne_Zaliczki_Suma_Wrapper?.GetValue() ?? NullableDecimal.Empty;
         }
      }
      #endregion // P_Zaliczki_Suma

      #region P_Ukryty_Rodzaj
      internal Rodzaj _p_Inne_Ukryty_Rodzaj
      {
         get
         {
            // This getter has no `?.` fallback, so a null `Rodzaj` wrapper throws here and in
            // every display text built from it.
            return _p_Inne_Ukryty_Rodzaj_Wrapper.GetValue();
         }
      }
      #endregion // P_Ukryty_Rodzaj
      #endregion // P_Zaliczki
      #endregion // properties
      #endregion // methods

      #region AWizard implementation
      #region properties
      public override string Name
      {
         get
         {
            // The sub-wizard itself has an empty name; the visible name comes from its question
            // form.
            return "";
         }
      }

      public override bool Enabled
      {
         get
         {
            // Enabled while any of its forms is enabled; the setter ignores the value it is given.
            return questionForms.Any( qf => qf.Enabled );
         }
         set
         {
         }
      }

      public override bool Clicked
      {
         get
         {
            // True while any of its forms is the navigator's current model, compared by reference.
            return ( questionForms.Any( qf => qf == _wizards.GetCurrentClassModel() ) );
         }
      }
      #endregion // properties

      #region IAcSubElement implementation
      public override IReadOnlyList< IAcSubElement > GetAcSubElements()
      {
         // Returns the form array itself as the list of sub-elements.
         return questionForms;
      }
      #endregion // IAcSubElement implementation
      #endregion // AWizard implementation
   }
}
