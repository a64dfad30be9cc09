/*
 * Binds a wizard page for one group of tax-form fields (B_2_7 to B_2_13) to the fields of a
 * Wizard_PIT_DS, which holds every answer, so the page itself keeps only an enabled flag.
 * GetQuestionForm builds one question group of seven answers from the wizard's current values.
 * SetValue normalises the input, writes it to the matching wizard field, clears the shared cache
 * and returns fresh values and validation results for every row. Next runs the same validations
 * and only asks the wizard set to advance when none are reported. Visibility of the page and the
 * group both come from one wizard flag.
 */
using Common;
using Common.Forms;
using Common.Wizards;
using Model.Forms;
using System.Collections.Generic;
using System.Globalization;

namespace Model.WizardsWizard
{
   public class QuestionForm_PIT_DS_Dane_II_dzialu : AQuestionForm
   {
      /// <summary>
      /// Owning wizard; every read and write of an answer goes through it, so this page and
      /// anything else bound to the same wizard see the same values.
      /// </summary>
      Wizard_PIT_DS _wizard;
      /// <summary>
      /// Stored enable state; it only takes effect while the page is visible.
      /// </summary>
      bool _enabled = false;

      public QuestionForm_PIT_DS_Dane_II_dzialu(Wizard_PIT_DS wizard)
      {
         this._wizard = wizard;
      }

      public override AWizard Parent { get => _wizard; }

      public override bool Visible => _wizard.P_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_Visible;

      /// <summary>
      /// Rebuilds the definition from the wizard on each call, so it always reflects the stored
      /// values rather than a snapshot.
      /// </summary>
      public override IReadOnlyList<QuestionDefinition> GetQuestionForm()
      {
         var retVal = new List<QuestionDefinition>(1);
         // The group's visibility is passed from the same wizard flag that drives Visible, so page
         // and group show or hide together.
         var grA = new QuestionDefinition("Dochody z II działu specjalnego produkcji rolnej", _wizard.P_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_DisplayText, "", _wizard.P_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_Visible, 7);
         grA.AddAnswer(new AnswerDefinition("Dochody z II działu specjalnego produkcji rolnej:B_2_7", _wizard._p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_7, "Miejsce prowadzenia działu (adres):", AnswerType.Text));
         grA.AddAnswer(new AnswerDefinition("Dochody z II działu specjalnego produkcji rolnej:B_2_8", _wizard._p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_8, "Rodzaj produkcji:", AnswerType.Text));
         grA.AddAnswer(new AnswerDefinition("Dochody z II działu specjalnego produkcji rolnej:B_2_9", _wizard._p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_9, "Numer działu:", AnswerType.Text, PIT_DS._field_p_B_2_9.Help));
         // Decimal answers are shown through ToString(FieldType.Currency), i.e. the formatted
         // stored value, not the text the user typed.
         grA.AddAnswer(new AnswerDefinition("Dochody z II działu specjalnego produkcji rolnej:B_2_10", _wizard._p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_10.ToString(FieldType.Currency), "Rozmiar:", AnswerType.Decimal, PIT_DS._field_p_B_2_10.Help));
         grA.AddAnswer(new AnswerDefinition("Dochody z II działu specjalnego produkcji rolnej:B_2_11", _wizard._p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_11.ToString(FieldType.Currency), "Przychód:", AnswerType.Decimal));
         grA.AddAnswer(new AnswerDefinition("Dochody z II działu specjalnego produkcji rolnej:B_2_12", _wizard._p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_12.ToString(FieldType.Currency), "Koszt uzyskania przychodu:", AnswerType.Decimal));
         // B_2_13 has no case in SetValue, so a write to it from the form ends in
         // FieldNotFoundException.
         grA.AddAnswer(new AnswerDefinition("Dochody z II działu specjalnego produkcji rolnej:B_2_13", _wizard._p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_13.ToString(FieldType.Currency), "Dochód / strata:", AnswerType.Decimal, "", false, false));
         retVal.Add(grA);
         return retVal;
      }

      /// <summary>
      /// Returns updates for the group and all seven answers, not just the changed one, so the
      /// caller can refresh every row after any edit.
      /// </summary>
      public override IReadOnlyList<AnswerUpdate> SetValue(string name, string value)
      {
         // Polish-culture upper-casing then trimming; for example " ul. polna 5 " is stored as
         // "UL. POLNA 5", and " 12,50 " reaches the decimal parser as "12,50".
         value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
         switch (name)
         {
            case "Dochody z II działu specjalnego produkcji rolnej:B_2_7":
               _wizard._p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_7 = value;
               break;
            case "Dochody z II działu specjalnego produkcji rolnej:B_2_8":
               _wizard._p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_8 = value;
               break;
            case "Dochody z II działu specjalnego produkcji rolnej:B_2_9":
               _wizard._p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_9 = value;
               break;
            case "Dochody z II działu specjalnego produkcji rolnej:B_2_10":
               // Decimal fields keep both the parsed NullableDecimal and the raw normalised text;
               // GetUserValue hands back the raw text so the user's own entry can be redisplayed.
               _wizard._p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_10 = new NullableDecimal(FieldType.Currency, value);
               _wizard._p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_10_user = value;
               break;
            case "Dochody z II działu specjalnego produkcji rolnej:B_2_11":
               _wizard._p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_11 = new NullableDecimal(FieldType.Currency, value);
               _wizard._p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_11_user = value;
               break;
            case "Dochody z II działu specjalnego produkcji rolnej:B_2_12":
               _wizard._p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_12 = new NullableDecimal(FieldType.Currency, value);
               _wizard._p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_12_user = value;
               break;
            // Any name outside the six editable fields, including the group name and B_2_13,
            // throws instead of being ignored.
            default:
               throw new FieldNotFoundException(name, this);
         }
         // The cache is cleared before the validations below run, so their results are computed
         // from the value just written.
         _wizard._wizards.ClearCache();
         var retVal = new List<AnswerUpdate>(8);
         retVal.Add(new AnswerUpdate("Dochody z II działu specjalnego produkcji rolnej", _wizard.P_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_Visible));
         retVal.Add(new AnswerUpdate("Dochody z II działu specjalnego produkcji rolnej:B_2_7", _wizard._p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_7, _wizard._p_PIT_DS.P_B_2_7_Validate()));
         retVal.Add(new AnswerUpdate("Dochody z II działu specjalnego produkcji rolnej:B_2_8", _wizard._p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_8, _wizard._p_PIT_DS.P_B_2_8_Validate()));
         retVal.Add(new AnswerUpdate("Dochody z II działu specjalnego produkcji rolnej:B_2_9", _wizard._p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_9, _wizard._p_PIT_DS.P_B_2_9_Validate()));
         retVal.Add(new AnswerUpdate("Dochody z II działu specjalnego produkcji rolnej:B_2_10", _wizard._p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_10.ToString(FieldType.Currency), _wizard._p_PIT_DS.P_B_2_10_Validate()));
         retVal.Add(new AnswerUpdate("Dochody z II działu specjalnego produkcji rolnej:B_2_11", _wizard._p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_11.ToString(FieldType.Currency), _wizard._p_PIT_DS.P_B_2_11_Validate()));
         retVal.Add(new AnswerUpdate("Dochody z II działu specjalnego produkcji rolnej:B_2_12", _wizard._p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_12.ToString(FieldType.Currency), _wizard._p_PIT_DS.P_B_2_12_Validate()));
         // B_2_13 is reported even though it cannot be set here, so the form shows whatever value
         // and validation result the wizard now holds for it.
         retVal.Add(new AnswerUpdate("Dochody z II działu specjalnego produkcji rolnej:B_2_13", _wizard._p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_13.ToString(FieldType.Currency), _wizard._p_PIT_DS.P_B_2_13_Validate()));
         return retVal;
      }

      /// <summary>
      /// Only the three decimal fields keep raw user text; asking for a text field or B_2_13
      /// throws.
      /// </summary>
      public override string GetUserValue(string name)
      {
         switch (name)
         {
            case "Dochody z II działu specjalnego produkcji rolnej:B_2_10": return _wizard._p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_10_user;
            case "Dochody z II działu specjalnego produkcji rolnej:B_2_11": return _wizard._p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_11_user;
            case "Dochody z II działu specjalnego produkcji rolnej:B_2_12": return _wizard._p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_12_user;
            default:
               throw new FieldNotFoundException(name, this);
         }
      }

      /// <summary>
      /// The page has no sub-wizards, so every click is treated as an unknown field.
      /// </summary>
      public override void SubWizardClick(string field)
      {
         throw new FieldNotFoundException(field, this);
      }

      public override string Name => "Dane II działu";
      /// <summary>
      /// Reading combines the stored flag with Visible: setting true on a hidden page still reads
      /// as false until the page becomes visible.
      /// </summary>
      public override bool Enabled
      {
         get => _enabled && Visible;
         set => _enabled = value;
      }

      /// <summary>
      /// Reference comparison with the wizard set's current page.
      /// </summary>
      public override bool Clicked => this == _wizard._wizards.GetCurrentClassModel();

      /// <summary>
      /// Returns a map of field name to validation result when AddValidateResult records any,
      /// leaving the wizard where it is; returns null after advancing. When the group is hidden no
      /// check runs and the wizard advances directly.
      /// </summary>
      public override Dictionary<string, string> Next(Common.Custom.Customization customization)
      {
         var retVal = new Dictionary<string, string>();
         if (_wizard.P_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_Visible)
            AddValidateResult(retVal, "Dochody z II działu specjalnego produkcji rolnej:B_2_7", _wizard._p_PIT_DS.P_B_2_7_Validate());
         if (_wizard.P_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_Visible)
            AddValidateResult(retVal, "Dochody z II działu specjalnego produkcji rolnej:B_2_8", _wizard._p_PIT_DS.P_B_2_8_Validate());
         if (_wizard.P_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_Visible)
            AddValidateResult(retVal, "Dochody z II działu specjalnego produkcji rolnej:B_2_9", _wizard._p_PIT_DS.P_B_2_9_Validate());
         if (_wizard.P_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_Visible)
            AddValidateResult(retVal, "Dochody z II działu specjalnego produkcji rolnej:B_2_10", _wizard._p_PIT_DS.P_B_2_10_Validate());
         if (_wizard.P_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_Visible)
            AddValidateResult(retVal, "Dochody z II działu specjalnego produkcji rolnej:B_2_11", _wizard._p_PIT_DS.P_B_2_11_Validate());
         if (_wizard.P_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_Visible)
            AddValidateResult(retVal, "Dochody z II działu specjalnego produkcji rolnej:B_2_12", _wizard._p_PIT_DS.P_B_2_12_Validate());
         if (_wizard.P_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_Visible)
            AddValidateResult(retVal, "Dochody z II działu specjalnego produkcji rolnej:B_2_13", _wizard._p_PIT_DS.P_B_2_13_Validate());
         // Any recorded result blocks navigation; the caller gets the map to show against the
         // named fields.
         if (retVal.Count > 0)
            return retVal;
         // Advance only after all seven checks passed; null then tells the caller there is nothing
         // to show.
         _wizard._wizards.Next(customization);
         return null;
      }

      /// <summary>
      /// Back, edit availability and EnableEdit are all handled by the shared wizard set, not by
      /// this page.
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
