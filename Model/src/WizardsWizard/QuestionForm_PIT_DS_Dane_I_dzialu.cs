/*
 * Serves as the wizard page for the I-section group of tax-form fields B_1_7 to B_1_13, storing
 * every answer on a shared Wizard_PIT_DS and keeping only an enabled flag locally. The form
 * definition is built fresh from the wizard's fields on each request. An edit goes through
 * SetValue, which normalises the text, updates the wizard, clears the wizard set's cache and
 * reports value plus validation for all seven answers. Next repeats those validations and advances
 * the wizard set only when nothing is reported; one wizard visibility flag controls whether the
 * page and its group appear.
 */
using Common;
using Common.Forms;
using Common.Wizards;
using Model.Forms;
using System.Collections.Generic;
using System.Globalization;

namespace Model.WizardsWizard
{
   public class QuestionForm_PIT_DS_Dane_I_dzialu : AQuestionForm
   {
      /// <summary>
      /// All answer storage lives on this wizard instance; the page reads and writes it directly.
      /// </summary>
      Wizard_PIT_DS _wizard;
      /// <summary>
      /// Local enable flag, masked by Visible when read.
      /// </summary>
      bool _enabled = false;

      public QuestionForm_PIT_DS_Dane_I_dzialu(Wizard_PIT_DS wizard)
      {
         this._wizard = wizard;
      }

      public override AWizard Parent { get => _wizard; }

      public override bool Visible => _wizard.P_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_Visible;

      /// <summary>
      /// Values come straight from the wizard each call, so a second call after SetValue already
      /// shows the new data.
      /// </summary>
      public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
      {
         var retVal = new List<QuestionDefinition>(1);
         // Group visibility uses the same wizard flag as the page's Visible property.
         var grA = new QuestionDefinition("Dochody z I działu specjalnego produkcji rolnej", _wizard.P_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_DisplayText, "", _wizard.P_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_Visible, 7);
         grA.AddAnswer(new AnswerDefinition("Dochody z I działu specjalnego produkcji rolnej:B_1_7", _wizard._p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_7, "Miejsce prowadzenia działu (adres):", AnswerType.Text));
         grA.AddAnswer(new AnswerDefinition("Dochody z I działu specjalnego produkcji rolnej:B_1_8", _wizard._p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_8, "Rodzaj produkcji:", AnswerType.Text));
         grA.AddAnswer(new AnswerDefinition("Dochody z I działu specjalnego produkcji rolnej:B_1_9", _wizard._p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_9, "Numer działu:", AnswerType.Text, PIT_DS._field_p_B_1_9.Help));
         // Stored decimals are rendered with the currency format; raw typed text is available
         // separately through GetUserValue.
         grA.AddAnswer(new AnswerDefinition("Dochody z I działu specjalnego produkcji rolnej:B_1_10", _wizard._p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_10.ToString(FieldType.Currency), "Rozmiar:", AnswerType.Decimal, PIT_DS._field_p_B_1_10.Help));
         grA.AddAnswer(new AnswerDefinition("Dochody z I działu specjalnego produkcji rolnej:B_1_11", _wizard._p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_11.ToString(FieldType.Currency), "Przychód:", AnswerType.Decimal));
         grA.AddAnswer(new AnswerDefinition("Dochody z I działu specjalnego produkcji rolnej:B_1_12", _wizard._p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_12.ToString(FieldType.Currency), "Koszt uzyskania przychodu:", AnswerType.Decimal));
         // B_1_13 is listed but has no matching case in SetValue, so the form cannot write it
         // without FieldNotFoundException.
         grA.AddAnswer(new AnswerDefinition("Dochody z I działu specjalnego produkcji rolnej:B_1_13", _wizard._p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_13.ToString(FieldType.Currency), "Dochód / strata:", AnswerType.Decimal, "", false, false));
         retVal.Add(grA);
         return retVal;
      }

      /// <summary>
      /// Reports every row of the group after any single change, so dependent rows refresh
      /// together.
      /// </summary>
      public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
      {
         // Input is upper-cased with Polish rules and trimmed before storage, e.g. " łódź "
         // becomes "ŁÓDŹ"; digits such as " 7,00 " just lose the spaces.
         value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
         switch (name)
         {
            case "Dochody z I działu specjalnego produkcji rolnej:B_1_7":
               _wizard._p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_7 = value;
               break;
            case "Dochody z I działu specjalnego produkcji rolnej:B_1_8":
               _wizard._p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_8 = value;
               break;
            case "Dochody z I działu specjalnego produkcji rolnej:B_1_9":
               _wizard._p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_9 = value;
               break;
            case "Dochody z I działu specjalnego produkcji rolnej:B_1_10":
               // The parsed decimal and the normalised raw text are both kept; the raw copy backs
               // GetUserValue.
               _wizard._p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_10 = new NullableDecimal(FieldType.Currency, value);
               _wizard._p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_10_user = value;
               break;
            case "Dochody z I działu specjalnego produkcji rolnej:B_1_11":
               _wizard._p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_11 = new NullableDecimal(FieldType.Currency, value);
               _wizard._p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_11_user = value;
               break;
            case "Dochody z I działu specjalnego produkcji rolnej:B_1_12":
               _wizard._p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_12 = new NullableDecimal(FieldType.Currency, value);
               _wizard._p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_12_user = value;
               break;
            default:
               // Unknown names throw, as do the group name and B_1_13, which have no case.
               throw new FieldNotFoundException(name, this);
         }
         // Clearing first means the validations in the update list see the value just written.
         _wizard._wizards.ClearCache();
         var retVal = new List<AnswerUpdate>(10);
         retVal.Add(new AnswerUpdate("Dochody z I działu specjalnego produkcji rolnej", _wizard.P_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_Visible));
         retVal.Add(new AnswerUpdate("Dochody z I działu specjalnego produkcji rolnej:B_1_7", _wizard._p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_7, _wizard._p_PIT_DS.P_B_1_7_Validate()));
         retVal.Add(new AnswerUpdate("Dochody z I działu specjalnego produkcji rolnej:B_1_8", _wizard._p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_8, _wizard._p_PIT_DS.P_B_1_8_Validate()));
         retVal.Add(new AnswerUpdate("Dochody z I działu specjalnego produkcji rolnej:B_1_9", _wizard._p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_9, _wizard._p_PIT_DS.P_B_1_9_Validate()));
         retVal.Add(new AnswerUpdate("Dochody z I działu specjalnego produkcji rolnej:B_1_10", _wizard._p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_10.ToString(FieldType.Currency), _wizard._p_PIT_DS.P_B_1_10_Validate()));
         retVal.Add(new AnswerUpdate("Dochody z I działu specjalnego produkcji rolnej:B_1_11", _wizard._p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_11.ToString(FieldType.Currency), _wizard._p_PIT_DS.P_B_1_11_Validate()));
         retVal.Add(new AnswerUpdate("Dochody z I działu specjalnego produkcji rolnej:B_1_12", _wizard._p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_12.ToString(FieldType.Currency), _wizard._p_PIT_DS.P_B_1_12_Validate()));
         // B_1_13 is returned with its current value and validation although this page never sets
         // it.
         retVal.Add(new AnswerUpdate("Dochody z I działu specjalnego produkcji rolnej:B_1_13", _wizard._p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_13.ToString(FieldType.Currency), _wizard._p_PIT_DS.P_B_1_13_Validate()));
         return retVal;
      }

      /// <summary>
      /// Raw text exists only for B_1_10 to B_1_12; any other name throws.
      /// </summary>
      public override string GetUserValue(string name)
      {
         switch (name)
         {
            case "Dochody z I działu specjalnego produkcji rolnej:B_1_10": return _wizard._p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_10_user;
            case "Dochody z I działu specjalnego produkcji rolnej:B_1_11": return _wizard._p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_11_user;
            case "Dochody z I działu specjalnego produkcji rolnej:B_1_12": return _wizard._p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_12_user;
            default:
               throw new FieldNotFoundException(name, this);
         }
      }

      /// <summary>
      /// No field on this page opens a sub-wizard, so any click throws.
      /// </summary>
      public override void SubWizardClick(string field)
      {
         throw new FieldNotFoundException(field, this);
      }

      public override string Name => "Dane I działu";
      public override bool Enabled
      {
         // A page that is not visible always reads as disabled, whatever was set.
         get => _enabled && Visible;
         set => _enabled = value;
      }

      /// <summary>
      /// True only when this exact instance is the wizard set's current page.
      /// </summary>
      public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();

      /// <summary>
      /// Collects validation results for the seven fields while the group is visible; if any are
      /// recorded they are returned and the page stays put, otherwise the wizard set moves on and
      /// null is returned.
      /// </summary>
      public override Dictionary<string, string> Next(Common.Custom.Customization customization)
      {
         var retVal = new Dictionary<string, string>();
         if (_wizard.P_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_Visible)
            AddValidateResult(retVal, "Dochody z I działu specjalnego produkcji rolnej:B_1_7", _wizard._p_PIT_DS.P_B_1_7_Validate());
         if (_wizard.P_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_Visible)
            AddValidateResult(retVal, "Dochody z I działu specjalnego produkcji rolnej:B_1_8", _wizard._p_PIT_DS.P_B_1_8_Validate());
         if (_wizard.P_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_Visible)
            AddValidateResult(retVal, "Dochody z I działu specjalnego produkcji rolnej:B_1_9", _wizard._p_PIT_DS.P_B_1_9_Validate());
         if (_wizard.P_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_Visible)
            AddValidateResult(retVal, "Dochody z I działu specjalnego produkcji rolnej:B_1_10", _wizard._p_PIT_DS.P_B_1_10_Validate());
         if (_wizard.P_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_Visible)
            AddValidateResult(retVal, "Dochody z I działu specjalnego produkcji rolnej:B_1_11", _wizard._p_PIT_DS.P_B_1_11_Validate());
         if (_wizard.P_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_Visible)
            AddValidateResult(retVal, "Dochody z I działu specjalnego produkcji rolnej:B_1_12", _wizard._p_PIT_DS.P_B_1_12_Validate());
         if (_wizard.P_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_Visible)
            AddValidateResult(retVal, "Dochody z I działu specjalnego produkcji rolnej:B_1_13", _wizard._p_PIT_DS.P_B_1_13_Validate());
         // Navigation is blocked by any entry, so one failing field keeps the user on this page.
         if (retVal.Count > 0)
            return retVal;
         // Reached only with an empty map, including when the group is hidden and no check ran.
         _wizard._wizards.Next(customization);
         return null;
      }

      /// <summary>
      /// Navigation back and edit enabling are delegated unchanged to the shared wizard set.
      /// </summary>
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
