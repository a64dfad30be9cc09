/*
 * Picks one of ten sub-wizard models from the key of the clicked link and installs it as the
 * current model on _wizard._wizards, so the method's only effect is that call or the exception for
 * an unknown key. The eight child keys build a Wizard_SubWizardPITODzieci over one numbered child
 * slot of _p_PIT_O. The four contribution keys build a Wizard_SubWizardPITUZSkladki over the
 * parent return, which is reached through ParentAs with PIT_36 or PIT_37 depending on the key.
 * Nothing is cached in this class between clicks. _wizard, its _wizards and _p_PIT_O must already
 * be set when a click arrives, and must stay set for as long as the installed model's lambdas can
 * run.
 */
using Common;
using Common.Forms;
using Common.Wizards;
using Model.Forms;

namespace Model.WizardsWizard
{
   public partial class QuestionForm_PIT_O_Ulga_prorodzinna : AQuestionForm
   {
      /// <summary>
      /// Handles a click on a sub-wizard link in this step by matching the link's field key
      /// exactly. Each case builds a fresh sub-wizard model and sets it as the current one on
      /// _wizard._wizards. The model does not hold copies of form values. Every wrapper gets
      /// lambdas that read and write _wizard._p_PIT_O when they are called, not when the click
      /// happens. Values edited in the sub-wizard therefore go straight into the return form, and
      /// later changes to the form show up in the sub-wizard.
      /// </summary>
      public override void SubWizardClick(string field)
      {
         // The match is an ordinal string comparison, so a key that differs in case, spacing or
         // prefix falls through to the default branch and throws. The eight child cases and the
         // two contribution cases cover every key this step raises.
         switch (field)
         {
            // Child 1 of the family relief section. The wrappers are passed by position into
            // Wizard_SubWizardPITODzieci, and all eight child cases use the same order.
            // Reordering, adding or removing an argument in one case without matching the
            // constructor and the other seven cases moves values into the wrong slots. Types alone
            // will not catch it, because most slots are BoolWrapper.
            case "Dziecko1:E_1_daneDziecka":
            {
               _wizard._wizards.SetCurrentSubWizardModel( new  Wizard_SubWizardPITODzieci
   ( new  StringWrapper( () => _wizard._p_PIT_O.P_E_1_Pesel, value => _wizard._p_PIT_O.P_E_1_Pesel = value, () => _wizard._p_PIT_O.P_E_1_Pesel_Validate()), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1_BrakPesel, value => _wizard._p_PIT_O.P_E_1_BrakPesel = value), 
     new  StringWrapper( () => _wizard._p_PIT_O.P_E_1_Imie, value => _wizard._p_PIT_O.P_E_1_Imie = value, () => _wizard._p_PIT_O.P_E_1_Imie_Validate()).SetMaxLength(PIT_O._field_p_E_1_Imie.MaxLength), 
     new  StringWrapper( () => _wizard._p_PIT_O.P_E_1_Nazwisko, value => _wizard._p_PIT_O.P_E_1_Nazwisko = value, () => _wizard._p_PIT_O.P_E_1_Nazwisko_Validate()).SetMaxLength(PIT_O._field_p_E_1_Nazwisko.MaxLength), 
     new  NullableDateTimeWrapperRead( () => _wizard._p_PIT_O.P_E_1_4, () => _wizard._p_PIT_O.P_E_1_4_Validate()), 
     new  NullableDateTimeWrapper( () => _wizard._p_PIT_O.P_E_1_DataUrodzenia, value => _wizard._p_PIT_O.P_E_1_DataUrodzenia = value, () => _wizard._p_PIT_O.P_E_1_DataUrodzenia_Validate()), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1_9, value => _wizard._p_PIT_O.P_E_1_9 = value, PIT_O._field_p_E_1_9.Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1_10, value => _wizard._p_PIT_O.P_E_1_10 = value, PIT_O._field_p_E_1_10.Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.PominProrodzinna, value => _wizard._p_PIT_O.P_E_1.PominProrodzinna = value, _wizard._p_PIT_O.P_E_1.PominProrodzinna_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_49, value => _wizard._p_PIT_O.P_49 = value, () => _wizard._p_PIT_O.P_49_Validate(), _wizard._p_PIT_O._field_p_49_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Recznie, value => _wizard._p_PIT_O.P_E_1.Recznie = value, _wizard._p_PIT_O.P_E_1.Recznie_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Niepelnosprawne, value => _wizard._p_PIT_O.P_E_1.Niepelnosprawne = value, _wizard._p_PIT_O.P_E_1.Niepelnosprawne_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Nauka, value => _wizard._p_PIT_O.P_E_1.Nauka = value, _wizard._p_PIT_O.P_E_1.Nauka_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.NaukaKoniec, value => _wizard._p_PIT_O.P_E_1.NaukaKoniec = value, _wizard._p_PIT_O.P_E_1.NaukaKoniec_Help), 
     new  NullableDecimalWrapper( () => _wizard._p_PIT_O.P_E_1.NaukaMiesiac, value => _wizard._p_PIT_O.P_E_1.NaukaMiesiac = value, () => _wizard._p_PIT_O.P_E_1.NaukaMiesiac_user, value => _wizard._p_PIT_O.P_E_1.NaukaMiesiac_user = value, () => _wizard._p_PIT_O.P_E_1.NaukaMiesiac_Validate(), _wizard._p_PIT_O.P_E_1.NaukaMiesiac_Help), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_E_1.MelsarelMiesiace, _wizard._p_PIT_O.P_E_1.MelsarelMiesiace_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.MelsarelCalyRok, value => _wizard._p_PIT_O.P_E_1.MelsarelCalyRok = value, _wizard._p_PIT_O.P_E_1.MelsarelCalyRok_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_I, value => _wizard._p_PIT_O.P_E_1.Melsarel_I = value, _wizard._p_PIT_O.P_E_1.Melsarel_I_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_II, value => _wizard._p_PIT_O.P_E_1.Melsarel_II = value, _wizard._p_PIT_O.P_E_1.Melsarel_II_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_III, value => _wizard._p_PIT_O.P_E_1.Melsarel_III = value, _wizard._p_PIT_O.P_E_1.Melsarel_III_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_IV, value => _wizard._p_PIT_O.P_E_1.Melsarel_IV = value, _wizard._p_PIT_O.P_E_1.Melsarel_IV_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_V, value => _wizard._p_PIT_O.P_E_1.Melsarel_V = value, _wizard._p_PIT_O.P_E_1.Melsarel_V_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_VI, value => _wizard._p_PIT_O.P_E_1.Melsarel_VI = value, _wizard._p_PIT_O.P_E_1.Melsarel_VI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_VII, value => _wizard._p_PIT_O.P_E_1.Melsarel_VII = value, _wizard._p_PIT_O.P_E_1.Melsarel_VII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_VIII, value => _wizard._p_PIT_O.P_E_1.Melsarel_VIII = value, _wizard._p_PIT_O.P_E_1.Melsarel_VIII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_IX, value => _wizard._p_PIT_O.P_E_1.Melsarel_IX = value, _wizard._p_PIT_O.P_E_1.Melsarel_IX_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_X, value => _wizard._p_PIT_O.P_E_1.Melsarel_X = value, _wizard._p_PIT_O.P_E_1.Melsarel_X_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_XI, value => _wizard._p_PIT_O.P_E_1.Melsarel_XI = value, _wizard._p_PIT_O.P_E_1.Melsarel_XI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Melsarel_XII, value => _wizard._p_PIT_O.P_E_1.Melsarel_XII = value, _wizard._p_PIT_O.P_E_1.Melsarel_XII_Help), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_E_1.MalzonekMiesiace, _wizard._p_PIT_O.P_E_1.MalzonekMiesiace_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.MalzonekCalyRok, value => _wizard._p_PIT_O.P_E_1.MalzonekCalyRok = value, _wizard._p_PIT_O.P_E_1.MalzonekCalyRok_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_I, value => _wizard._p_PIT_O.P_E_1.Malzonek_I = value, _wizard._p_PIT_O.P_E_1.Malzonek_I_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_II, value => _wizard._p_PIT_O.P_E_1.Malzonek_II = value, _wizard._p_PIT_O.P_E_1.Malzonek_II_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_III, value => _wizard._p_PIT_O.P_E_1.Malzonek_III = value, _wizard._p_PIT_O.P_E_1.Malzonek_III_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_IV, value => _wizard._p_PIT_O.P_E_1.Malzonek_IV = value, _wizard._p_PIT_O.P_E_1.Malzonek_IV_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_V, value => _wizard._p_PIT_O.P_E_1.Malzonek_V = value, _wizard._p_PIT_O.P_E_1.Malzonek_V_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_VI, value => _wizard._p_PIT_O.P_E_1.Malzonek_VI = value, _wizard._p_PIT_O.P_E_1.Malzonek_VI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_VII, value => _wizard._p_PIT_O.P_E_1.Malzonek_VII = value, _wizard._p_PIT_O.P_E_1.Malzonek_VII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_VIII, value => _wizard._p_PIT_O.P_E_1.Malzonek_VIII = value, _wizard._p_PIT_O.P_E_1.Malzonek_VIII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_IX, value => _wizard._p_PIT_O.P_E_1.Malzonek_IX = value, _wizard._p_PIT_O.P_E_1.Malzonek_IX_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_X, value => _wizard._p_PIT_O.P_E_1.Malzonek_X = value, _wizard._p_PIT_O.P_E_1.Malzonek_X_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_XI, value => _wizard._p_PIT_O.P_E_1.Malzonek_XI = value, _wizard._p_PIT_O.P_E_1.Malzonek_XI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_1.Malzonek_XII, value => _wizard._p_PIT_O.P_E_1.Malzonek_XII = value, _wizard._p_PIT_O.P_E_1.Malzonek_XII_Help), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_E_1_numer), 
     new  NullableDateTimeWrapperRead( () => _wizard._p_PIT_O.P_E_1_4, () => _wizard._p_PIT_O.P_E_1_4_Validate()), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_3_Rok, ()=>_wizard._p_PIT_O.P_3_Rok_Validate()),
     new  BoolWrapperRead( ()=>_wizard._p_PIT_O.P_2_CzyZmalzonkiem),
     new  StringWrapperRead( () => _wizard._p_PIT_O.P_48_Parent,()=>_wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(PIT_O._field_p_48_Parent.MaxLength), 
     new  NullableDecimalWrapperRead(()=>_wizard._p_PIT_O.P_E_LimitPrzychoduUtrzymanka),
     new  BoolWrapperRead(()=>_wizard._p_PIT_O.P_E_CzyLimit1DzieckoSpelniony),
 _wizard._wizards)); break;
            }
            // Child 2. The arguments match child 1 position for position, with every per-child
            // property switched to the P_E_2 set. Shared form-wide fields such as P_49, the tax
            // year and the limit fields stay the same.
            case "Dziecko2:E_2_daneDziecka":
            {
               // Like the child 1 case, this binds P_E_2_4 read-only at two positions and binds
               // the shared P_49. An edit to P_49 here is seen by every other child.
               _wizard._wizards.SetCurrentSubWizardModel( new  Wizard_SubWizardPITODzieci
   ( new  StringWrapper( () => _wizard._p_PIT_O.P_E_2_Pesel, value => _wizard._p_PIT_O.P_E_2_Pesel = value, () => _wizard._p_PIT_O.P_E_2_Pesel_Validate()), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2_BrakPesel, value => _wizard._p_PIT_O.P_E_2_BrakPesel = value), 
     new  StringWrapper( () => _wizard._p_PIT_O.P_E_2_Imie, value => _wizard._p_PIT_O.P_E_2_Imie = value, () => _wizard._p_PIT_O.P_E_2_Imie_Validate()).SetMaxLength(PIT_O._field_p_E_2_Imie.MaxLength), 
     new  StringWrapper( () => _wizard._p_PIT_O.P_E_2_Nazwisko, value => _wizard._p_PIT_O.P_E_2_Nazwisko = value, () => _wizard._p_PIT_O.P_E_2_Nazwisko_Validate()).SetMaxLength(PIT_O._field_p_E_2_Nazwisko.MaxLength), 
     new  NullableDateTimeWrapperRead( () => _wizard._p_PIT_O.P_E_2_4, () => _wizard._p_PIT_O.P_E_2_4_Validate()), 
     new  NullableDateTimeWrapper( () => _wizard._p_PIT_O.P_E_2_DataUrodzenia, value => _wizard._p_PIT_O.P_E_2_DataUrodzenia = value, () => _wizard._p_PIT_O.P_E_2_DataUrodzenia_Validate()), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2_9, value => _wizard._p_PIT_O.P_E_2_9 = value, PIT_O._field_p_E_2_9.Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2_10, value => _wizard._p_PIT_O.P_E_2_10 = value, PIT_O._field_p_E_2_10.Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.PominProrodzinna, value => _wizard._p_PIT_O.P_E_2.PominProrodzinna = value, _wizard._p_PIT_O.P_E_2.PominProrodzinna_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_49, value => _wizard._p_PIT_O.P_49 = value, () => _wizard._p_PIT_O.P_49_Validate(), _wizard._p_PIT_O._field_p_49_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Recznie, value => _wizard._p_PIT_O.P_E_2.Recznie = value, _wizard._p_PIT_O.P_E_2.Recznie_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Niepelnosprawne, value => _wizard._p_PIT_O.P_E_2.Niepelnosprawne = value, _wizard._p_PIT_O.P_E_2.Niepelnosprawne_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Nauka, value => _wizard._p_PIT_O.P_E_2.Nauka = value, _wizard._p_PIT_O.P_E_2.Nauka_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.NaukaKoniec, value => _wizard._p_PIT_O.P_E_2.NaukaKoniec = value, _wizard._p_PIT_O.P_E_2.NaukaKoniec_Help), 
     new  NullableDecimalWrapper( () => _wizard._p_PIT_O.P_E_2.NaukaMiesiac, value => _wizard._p_PIT_O.P_E_2.NaukaMiesiac = value, () => _wizard._p_PIT_O.P_E_2.NaukaMiesiac_user, value => _wizard._p_PIT_O.P_E_2.NaukaMiesiac_user = value, () => _wizard._p_PIT_O.P_E_2.NaukaMiesiac_Validate(), _wizard._p_PIT_O.P_E_2.NaukaMiesiac_Help), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_E_2.MelsarelMiesiace, _wizard._p_PIT_O.P_E_2.MelsarelMiesiace_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.MelsarelCalyRok, value => _wizard._p_PIT_O.P_E_2.MelsarelCalyRok = value, _wizard._p_PIT_O.P_E_2.MelsarelCalyRok_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_I, value => _wizard._p_PIT_O.P_E_2.Melsarel_I = value, _wizard._p_PIT_O.P_E_2.Melsarel_I_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_II, value => _wizard._p_PIT_O.P_E_2.Melsarel_II = value, _wizard._p_PIT_O.P_E_2.Melsarel_II_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_III, value => _wizard._p_PIT_O.P_E_2.Melsarel_III = value, _wizard._p_PIT_O.P_E_2.Melsarel_III_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_IV, value => _wizard._p_PIT_O.P_E_2.Melsarel_IV = value, _wizard._p_PIT_O.P_E_2.Melsarel_IV_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_V, value => _wizard._p_PIT_O.P_E_2.Melsarel_V = value, _wizard._p_PIT_O.P_E_2.Melsarel_V_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_VI, value => _wizard._p_PIT_O.P_E_2.Melsarel_VI = value, _wizard._p_PIT_O.P_E_2.Melsarel_VI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_VII, value => _wizard._p_PIT_O.P_E_2.Melsarel_VII = value, _wizard._p_PIT_O.P_E_2.Melsarel_VII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_VIII, value => _wizard._p_PIT_O.P_E_2.Melsarel_VIII = value, _wizard._p_PIT_O.P_E_2.Melsarel_VIII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_IX, value => _wizard._p_PIT_O.P_E_2.Melsarel_IX = value, _wizard._p_PIT_O.P_E_2.Melsarel_IX_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_X, value => _wizard._p_PIT_O.P_E_2.Melsarel_X = value, _wizard._p_PIT_O.P_E_2.Melsarel_X_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_XI, value => _wizard._p_PIT_O.P_E_2.Melsarel_XI = value, _wizard._p_PIT_O.P_E_2.Melsarel_XI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Melsarel_XII, value => _wizard._p_PIT_O.P_E_2.Melsarel_XII = value, _wizard._p_PIT_O.P_E_2.Melsarel_XII_Help), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_E_2.MalzonekMiesiace, _wizard._p_PIT_O.P_E_2.MalzonekMiesiace_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.MalzonekCalyRok, value => _wizard._p_PIT_O.P_E_2.MalzonekCalyRok = value, _wizard._p_PIT_O.P_E_2.MalzonekCalyRok_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_I, value => _wizard._p_PIT_O.P_E_2.Malzonek_I = value, _wizard._p_PIT_O.P_E_2.Malzonek_I_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_II, value => _wizard._p_PIT_O.P_E_2.Malzonek_II = value, _wizard._p_PIT_O.P_E_2.Malzonek_II_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_III, value => _wizard._p_PIT_O.P_E_2.Malzonek_III = value, _wizard._p_PIT_O.P_E_2.Malzonek_III_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_IV, value => _wizard._p_PIT_O.P_E_2.Malzonek_IV = value, _wizard._p_PIT_O.P_E_2.Malzonek_IV_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_V, value => _wizard._p_PIT_O.P_E_2.Malzonek_V = value, _wizard._p_PIT_O.P_E_2.Malzonek_V_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_VI, value => _wizard._p_PIT_O.P_E_2.Malzonek_VI = value, _wizard._p_PIT_O.P_E_2.Malzonek_VI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_VII, value => _wizard._p_PIT_O.P_E_2.Malzonek_VII = value, _wizard._p_PIT_O.P_E_2.Malzonek_VII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_VIII, value => _wizard._p_PIT_O.P_E_2.Malzonek_VIII = value, _wizard._p_PIT_O.P_E_2.Malzonek_VIII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_IX, value => _wizard._p_PIT_O.P_E_2.Malzonek_IX = value, _wizard._p_PIT_O.P_E_2.Malzonek_IX_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_X, value => _wizard._p_PIT_O.P_E_2.Malzonek_X = value, _wizard._p_PIT_O.P_E_2.Malzonek_X_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_XI, value => _wizard._p_PIT_O.P_E_2.Malzonek_XI = value, _wizard._p_PIT_O.P_E_2.Malzonek_XI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_2.Malzonek_XII, value => _wizard._p_PIT_O.P_E_2.Malzonek_XII = value, _wizard._p_PIT_O.P_E_2.Malzonek_XII_Help), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_E_2_numer), 
     new  NullableDateTimeWrapperRead( () => _wizard._p_PIT_O.P_E_2_4, () => _wizard._p_PIT_O.P_E_2_4_Validate()), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_3_Rok, ()=>_wizard._p_PIT_O.P_3_Rok_Validate()),
     new  BoolWrapperRead( ()=>_wizard._p_PIT_O.P_2_CzyZmalzonkiem),
     new  StringWrapperRead( () => _wizard._p_PIT_O.P_48_Parent,()=>_wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(PIT_O._field_p_48_Parent.MaxLength), 
     new  NullableDecimalWrapperRead(()=>_wizard._p_PIT_O.P_E_LimitPrzychoduUtrzymanka),
     new  BoolWrapperRead(()=>_wizard._p_PIT_O.P_E_CzyLimit1DzieckoSpelniony),
 _wizard._wizards)); break;
            }
            // Child 3. The argument layout is the same as child 1, using the P_E_3 properties.
            case "Dziecko3:E_3_daneDziecka":
            {
               // Only the P_E_3 members differ from the other child cases. The form-wide tail
               // arguments and P_49 point at the same properties as in every child case.
               _wizard._wizards.SetCurrentSubWizardModel( new  Wizard_SubWizardPITODzieci
   ( new  StringWrapper( () => _wizard._p_PIT_O.P_E_3_Pesel, value => _wizard._p_PIT_O.P_E_3_Pesel = value, () => _wizard._p_PIT_O.P_E_3_Pesel_Validate()), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3_BrakPesel, value => _wizard._p_PIT_O.P_E_3_BrakPesel = value), 
     new  StringWrapper( () => _wizard._p_PIT_O.P_E_3_Imie, value => _wizard._p_PIT_O.P_E_3_Imie = value, () => _wizard._p_PIT_O.P_E_3_Imie_Validate()).SetMaxLength(PIT_O._field_p_E_3_Imie.MaxLength), 
     new  StringWrapper( () => _wizard._p_PIT_O.P_E_3_Nazwisko, value => _wizard._p_PIT_O.P_E_3_Nazwisko = value, () => _wizard._p_PIT_O.P_E_3_Nazwisko_Validate()).SetMaxLength(PIT_O._field_p_E_3_Nazwisko.MaxLength), 
     new  NullableDateTimeWrapperRead( () => _wizard._p_PIT_O.P_E_3_4, () => _wizard._p_PIT_O.P_E_3_4_Validate()), 
     new  NullableDateTimeWrapper( () => _wizard._p_PIT_O.P_E_3_DataUrodzenia, value => _wizard._p_PIT_O.P_E_3_DataUrodzenia = value, () => _wizard._p_PIT_O.P_E_3_DataUrodzenia_Validate()), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3_9, value => _wizard._p_PIT_O.P_E_3_9 = value, PIT_O._field_p_E_3_9.Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3_10, value => _wizard._p_PIT_O.P_E_3_10 = value, PIT_O._field_p_E_3_10.Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.PominProrodzinna, value => _wizard._p_PIT_O.P_E_3.PominProrodzinna = value, _wizard._p_PIT_O.P_E_3.PominProrodzinna_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_49, value => _wizard._p_PIT_O.P_49 = value, () => _wizard._p_PIT_O.P_49_Validate(), _wizard._p_PIT_O._field_p_49_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Recznie, value => _wizard._p_PIT_O.P_E_3.Recznie = value, _wizard._p_PIT_O.P_E_3.Recznie_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Niepelnosprawne, value => _wizard._p_PIT_O.P_E_3.Niepelnosprawne = value, _wizard._p_PIT_O.P_E_3.Niepelnosprawne_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Nauka, value => _wizard._p_PIT_O.P_E_3.Nauka = value, _wizard._p_PIT_O.P_E_3.Nauka_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.NaukaKoniec, value => _wizard._p_PIT_O.P_E_3.NaukaKoniec = value, _wizard._p_PIT_O.P_E_3.NaukaKoniec_Help), 
     new  NullableDecimalWrapper( () => _wizard._p_PIT_O.P_E_3.NaukaMiesiac, value => _wizard._p_PIT_O.P_E_3.NaukaMiesiac = value, () => _wizard._p_PIT_O.P_E_3.NaukaMiesiac_user, value => _wizard._p_PIT_O.P_E_3.NaukaMiesiac_user = value, () => _wizard._p_PIT_O.P_E_3.NaukaMiesiac_Validate(), _wizard._p_PIT_O.P_E_3.NaukaMiesiac_Help), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_E_3.MelsarelMiesiace, _wizard._p_PIT_O.P_E_3.MelsarelMiesiace_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.MelsarelCalyRok, value => _wizard._p_PIT_O.P_E_3.MelsarelCalyRok = value, _wizard._p_PIT_O.P_E_3.MelsarelCalyRok_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_I, value => _wizard._p_PIT_O.P_E_3.Melsarel_I = value, _wizard._p_PIT_O.P_E_3.Melsarel_I_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_II, value => _wizard._p_PIT_O.P_E_3.Melsarel_II = value, _wizard._p_PIT_O.P_E_3.Melsarel_II_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_III, value => _wizard._p_PIT_O.P_E_3.Melsarel_III = value, _wizard._p_PIT_O.P_E_3.Melsarel_III_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_IV, value => _wizard._p_PIT_O.P_E_3.Melsarel_IV = value, _wizard._p_PIT_O.P_E_3.Melsarel_IV_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_V, value => _wizard._p_PIT_O.P_E_3.Melsarel_V = value, _wizard._p_PIT_O.P_E_3.Melsarel_V_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_VI, value => _wizard._p_PIT_O.P_E_3.Melsarel_VI = value, _wizard._p_PIT_O.P_E_3.Melsarel_VI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_VII, value => _wizard._p_PIT_O.P_E_3.Melsarel_VII = value, _wizard._p_PIT_O.P_E_3.Melsarel_VII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_VIII, value => _wizard._p_PIT_O.P_E_3.Melsarel_VIII = value, _wizard._p_PIT_O.P_E_3.Melsarel_VIII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_IX, value => _wizard._p_PIT_O.P_E_3.Melsarel_IX = value, _wizard._p_PIT_O.P_E_3.Melsarel_IX_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_X, value => _wizard._p_PIT_O.P_E_3.Melsarel_X = value, _wizard._p_PIT_O.P_E_3.Melsarel_X_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_XI, value => _wizard._p_PIT_O.P_E_3.Melsarel_XI = value, _wizard._p_PIT_O.P_E_3.Melsarel_XI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Melsarel_XII, value => _wizard._p_PIT_O.P_E_3.Melsarel_XII = value, _wizard._p_PIT_O.P_E_3.Melsarel_XII_Help), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_E_3.MalzonekMiesiace, _wizard._p_PIT_O.P_E_3.MalzonekMiesiace_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.MalzonekCalyRok, value => _wizard._p_PIT_O.P_E_3.MalzonekCalyRok = value, _wizard._p_PIT_O.P_E_3.MalzonekCalyRok_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_I, value => _wizard._p_PIT_O.P_E_3.Malzonek_I = value, _wizard._p_PIT_O.P_E_3.Malzonek_I_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_II, value => _wizard._p_PIT_O.P_E_3.Malzonek_II = value, _wizard._p_PIT_O.P_E_3.Malzonek_II_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_III, value => _wizard._p_PIT_O.P_E_3.Malzonek_III = value, _wizard._p_PIT_O.P_E_3.Malzonek_III_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_IV, value => _wizard._p_PIT_O.P_E_3.Malzonek_IV = value, _wizard._p_PIT_O.P_E_3.Malzonek_IV_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_V, value => _wizard._p_PIT_O.P_E_3.Malzonek_V = value, _wizard._p_PIT_O.P_E_3.Malzonek_V_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_VI, value => _wizard._p_PIT_O.P_E_3.Malzonek_VI = value, _wizard._p_PIT_O.P_E_3.Malzonek_VI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_VII, value => _wizard._p_PIT_O.P_E_3.Malzonek_VII = value, _wizard._p_PIT_O.P_E_3.Malzonek_VII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_VIII, value => _wizard._p_PIT_O.P_E_3.Malzonek_VIII = value, _wizard._p_PIT_O.P_E_3.Malzonek_VIII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_IX, value => _wizard._p_PIT_O.P_E_3.Malzonek_IX = value, _wizard._p_PIT_O.P_E_3.Malzonek_IX_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_X, value => _wizard._p_PIT_O.P_E_3.Malzonek_X = value, _wizard._p_PIT_O.P_E_3.Malzonek_X_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_XI, value => _wizard._p_PIT_O.P_E_3.Malzonek_XI = value, _wizard._p_PIT_O.P_E_3.Malzonek_XI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_3.Malzonek_XII, value => _wizard._p_PIT_O.P_E_3.Malzonek_XII = value, _wizard._p_PIT_O.P_E_3.Malzonek_XII_Help), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_E_3_numer), 
     new  NullableDateTimeWrapperRead( () => _wizard._p_PIT_O.P_E_3_4, () => _wizard._p_PIT_O.P_E_3_4_Validate()), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_3_Rok, ()=>_wizard._p_PIT_O.P_3_Rok_Validate()),
     new  BoolWrapperRead( ()=>_wizard._p_PIT_O.P_2_CzyZmalzonkiem),
     new  StringWrapperRead( () => _wizard._p_PIT_O.P_48_Parent,()=>_wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(PIT_O._field_p_48_Parent.MaxLength), 
     new  NullableDecimalWrapperRead(()=>_wizard._p_PIT_O.P_E_LimitPrzychoduUtrzymanka),
     new  BoolWrapperRead(()=>_wizard._p_PIT_O.P_E_CzyLimit1DzieckoSpelniony),
 _wizard._wizards)); break;
            }
            // Child 4. The argument layout is the same as child 1, using the P_E_4 properties.
            case "Dziecko4:E_4_daneDziecka":
            {
               // The per-child object P_E_4 is read through _p_PIT_O on every wrapper call. If
               // that object is replaced on the form, the sub-wizard follows the new instance and
               // does not keep the old one.
               _wizard._wizards.SetCurrentSubWizardModel( new  Wizard_SubWizardPITODzieci
   ( new  StringWrapper( () => _wizard._p_PIT_O.P_E_4_Pesel, value => _wizard._p_PIT_O.P_E_4_Pesel = value, () => _wizard._p_PIT_O.P_E_4_Pesel_Validate()), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4_BrakPesel, value => _wizard._p_PIT_O.P_E_4_BrakPesel = value), 
     new  StringWrapper( () => _wizard._p_PIT_O.P_E_4_Imie, value => _wizard._p_PIT_O.P_E_4_Imie = value, () => _wizard._p_PIT_O.P_E_4_Imie_Validate()).SetMaxLength(PIT_O._field_p_E_4_Imie.MaxLength), 
     new  StringWrapper( () => _wizard._p_PIT_O.P_E_4_Nazwisko, value => _wizard._p_PIT_O.P_E_4_Nazwisko = value, () => _wizard._p_PIT_O.P_E_4_Nazwisko_Validate()).SetMaxLength(PIT_O._field_p_E_4_Nazwisko.MaxLength), 
     new  NullableDateTimeWrapperRead( () => _wizard._p_PIT_O.P_E_4_4, () => _wizard._p_PIT_O.P_E_4_4_Validate()), 
     new  NullableDateTimeWrapper( () => _wizard._p_PIT_O.P_E_4_DataUrodzenia, value => _wizard._p_PIT_O.P_E_4_DataUrodzenia = value, () => _wizard._p_PIT_O.P_E_4_DataUrodzenia_Validate()), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4_9, value => _wizard._p_PIT_O.P_E_4_9 = value, PIT_O._field_p_E_4_9.Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4_10, value => _wizard._p_PIT_O.P_E_4_10 = value, PIT_O._field_p_E_4_10.Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.PominProrodzinna, value => _wizard._p_PIT_O.P_E_4.PominProrodzinna = value, _wizard._p_PIT_O.P_E_4.PominProrodzinna_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_49, value => _wizard._p_PIT_O.P_49 = value, () => _wizard._p_PIT_O.P_49_Validate(), _wizard._p_PIT_O._field_p_49_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Recznie, value => _wizard._p_PIT_O.P_E_4.Recznie = value, _wizard._p_PIT_O.P_E_4.Recznie_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Niepelnosprawne, value => _wizard._p_PIT_O.P_E_4.Niepelnosprawne = value, _wizard._p_PIT_O.P_E_4.Niepelnosprawne_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Nauka, value => _wizard._p_PIT_O.P_E_4.Nauka = value, _wizard._p_PIT_O.P_E_4.Nauka_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.NaukaKoniec, value => _wizard._p_PIT_O.P_E_4.NaukaKoniec = value, _wizard._p_PIT_O.P_E_4.NaukaKoniec_Help), 
     new  NullableDecimalWrapper( () => _wizard._p_PIT_O.P_E_4.NaukaMiesiac, value => _wizard._p_PIT_O.P_E_4.NaukaMiesiac = value, () => _wizard._p_PIT_O.P_E_4.NaukaMiesiac_user, value => _wizard._p_PIT_O.P_E_4.NaukaMiesiac_user = value, () => _wizard._p_PIT_O.P_E_4.NaukaMiesiac_Validate(), _wizard._p_PIT_O.P_E_4.NaukaMiesiac_Help), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_E_4.MelsarelMiesiace, _wizard._p_PIT_O.P_E_4.MelsarelMiesiace_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.MelsarelCalyRok, value => _wizard._p_PIT_O.P_E_4.MelsarelCalyRok = value, _wizard._p_PIT_O.P_E_4.MelsarelCalyRok_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_I, value => _wizard._p_PIT_O.P_E_4.Melsarel_I = value, _wizard._p_PIT_O.P_E_4.Melsarel_I_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_II, value => _wizard._p_PIT_O.P_E_4.Melsarel_II = value, _wizard._p_PIT_O.P_E_4.Melsarel_II_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_III, value => _wizard._p_PIT_O.P_E_4.Melsarel_III = value, _wizard._p_PIT_O.P_E_4.Melsarel_III_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_IV, value => _wizard._p_PIT_O.P_E_4.Melsarel_IV = value, _wizard._p_PIT_O.P_E_4.Melsarel_IV_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_V, value => _wizard._p_PIT_O.P_E_4.Melsarel_V = value, _wizard._p_PIT_O.P_E_4.Melsarel_V_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_VI, value => _wizard._p_PIT_O.P_E_4.Melsarel_VI = value, _wizard._p_PIT_O.P_E_4.Melsarel_VI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_VII, value => _wizard._p_PIT_O.P_E_4.Melsarel_VII = value, _wizard._p_PIT_O.P_E_4.Melsarel_VII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_VIII, value => _wizard._p_PIT_O.P_E_4.Melsarel_VIII = value, _wizard._p_PIT_O.P_E_4.Melsarel_VIII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_IX, value => _wizard._p_PIT_O.P_E_4.Melsarel_IX = value, _wizard._p_PIT_O.P_E_4.Melsarel_IX_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_X, value => _wizard._p_PIT_O.P_E_4.Melsarel_X = value, _wizard._p_PIT_O.P_E_4.Melsarel_X_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_XI, value => _wizard._p_PIT_O.P_E_4.Melsarel_XI = value, _wizard._p_PIT_O.P_E_4.Melsarel_XI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Melsarel_XII, value => _wizard._p_PIT_O.P_E_4.Melsarel_XII = value, _wizard._p_PIT_O.P_E_4.Melsarel_XII_Help), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_E_4.MalzonekMiesiace, _wizard._p_PIT_O.P_E_4.MalzonekMiesiace_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.MalzonekCalyRok, value => _wizard._p_PIT_O.P_E_4.MalzonekCalyRok = value, _wizard._p_PIT_O.P_E_4.MalzonekCalyRok_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_I, value => _wizard._p_PIT_O.P_E_4.Malzonek_I = value, _wizard._p_PIT_O.P_E_4.Malzonek_I_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_II, value => _wizard._p_PIT_O.P_E_4.Malzonek_II = value, _wizard._p_PIT_O.P_E_4.Malzonek_II_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_III, value => _wizard._p_PIT_O.P_E_4.Malzonek_III = value, _wizard._p_PIT_O.P_E_4.Malzonek_III_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_IV, value => _wizard._p_PIT_O.P_E_4.Malzonek_IV = value, _wizard._p_PIT_O.P_E_4.Malzonek_IV_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_V, value => _wizard._p_PIT_O.P_E_4.Malzonek_V = value, _wizard._p_PIT_O.P_E_4.Malzonek_V_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_VI, value => _wizard._p_PIT_O.P_E_4.Malzonek_VI = value, _wizard._p_PIT_O.P_E_4.Malzonek_VI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_VII, value => _wizard._p_PIT_O.P_E_4.Malzonek_VII = value, _wizard._p_PIT_O.P_E_4.Malzonek_VII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_VIII, value => _wizard._p_PIT_O.P_E_4.Malzonek_VIII = value, _wizard._p_PIT_O.P_E_4.Malzonek_VIII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_IX, value => _wizard._p_PIT_O.P_E_4.Malzonek_IX = value, _wizard._p_PIT_O.P_E_4.Malzonek_IX_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_X, value => _wizard._p_PIT_O.P_E_4.Malzonek_X = value, _wizard._p_PIT_O.P_E_4.Malzonek_X_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_XI, value => _wizard._p_PIT_O.P_E_4.Malzonek_XI = value, _wizard._p_PIT_O.P_E_4.Malzonek_XI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_4.Malzonek_XII, value => _wizard._p_PIT_O.P_E_4.Malzonek_XII = value, _wizard._p_PIT_O.P_E_4.Malzonek_XII_Help), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_E_4_numer), 
     new  NullableDateTimeWrapperRead( () => _wizard._p_PIT_O.P_E_4_4, () => _wizard._p_PIT_O.P_E_4_4_Validate()), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_3_Rok, ()=>_wizard._p_PIT_O.P_3_Rok_Validate()),
     new  BoolWrapperRead( ()=>_wizard._p_PIT_O.P_2_CzyZmalzonkiem),
     new  StringWrapperRead( () => _wizard._p_PIT_O.P_48_Parent,()=>_wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(PIT_O._field_p_48_Parent.MaxLength), 
     new  NullableDecimalWrapperRead(()=>_wizard._p_PIT_O.P_E_LimitPrzychoduUtrzymanka),
     new  BoolWrapperRead(()=>_wizard._p_PIT_O.P_E_CzyLimit1DzieckoSpelniony),
 _wizard._wizards)); break;
            }
            // Child 5. The argument layout is the same as child 1, using the P_E_5 properties.
            case "Dziecko5:E_5_daneDziecka":
            {
               // The read-only wrappers, such as the monthly totals and the numer field, take no
               // setter. The sub-wizard shows these values but cannot store over them.
               _wizard._wizards.SetCurrentSubWizardModel( new  Wizard_SubWizardPITODzieci
   ( new  StringWrapper( () => _wizard._p_PIT_O.P_E_5_Pesel, value => _wizard._p_PIT_O.P_E_5_Pesel = value, () => _wizard._p_PIT_O.P_E_5_Pesel_Validate()), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5_BrakPesel, value => _wizard._p_PIT_O.P_E_5_BrakPesel = value), 
     new  StringWrapper( () => _wizard._p_PIT_O.P_E_5_Imie, value => _wizard._p_PIT_O.P_E_5_Imie = value, () => _wizard._p_PIT_O.P_E_5_Imie_Validate()).SetMaxLength(PIT_O._field_p_E_5_Imie.MaxLength), 
     new  StringWrapper( () => _wizard._p_PIT_O.P_E_5_Nazwisko, value => _wizard._p_PIT_O.P_E_5_Nazwisko = value, () => _wizard._p_PIT_O.P_E_5_Nazwisko_Validate()).SetMaxLength(PIT_O._field_p_E_5_Nazwisko.MaxLength), 
     new  NullableDateTimeWrapperRead( () => _wizard._p_PIT_O.P_E_5_4, () => _wizard._p_PIT_O.P_E_5_4_Validate()), 
     new  NullableDateTimeWrapper( () => _wizard._p_PIT_O.P_E_5_DataUrodzenia, value => _wizard._p_PIT_O.P_E_5_DataUrodzenia = value, () => _wizard._p_PIT_O.P_E_5_DataUrodzenia_Validate()), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5_9, value => _wizard._p_PIT_O.P_E_5_9 = value, PIT_O._field_p_E_5_9.Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5_10, value => _wizard._p_PIT_O.P_E_5_10 = value, PIT_O._field_p_E_5_10.Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.PominProrodzinna, value => _wizard._p_PIT_O.P_E_5.PominProrodzinna = value, _wizard._p_PIT_O.P_E_5.PominProrodzinna_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_49, value => _wizard._p_PIT_O.P_49 = value, () => _wizard._p_PIT_O.P_49_Validate(), _wizard._p_PIT_O._field_p_49_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Recznie, value => _wizard._p_PIT_O.P_E_5.Recznie = value, _wizard._p_PIT_O.P_E_5.Recznie_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Niepelnosprawne, value => _wizard._p_PIT_O.P_E_5.Niepelnosprawne = value, _wizard._p_PIT_O.P_E_5.Niepelnosprawne_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Nauka, value => _wizard._p_PIT_O.P_E_5.Nauka = value, _wizard._p_PIT_O.P_E_5.Nauka_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.NaukaKoniec, value => _wizard._p_PIT_O.P_E_5.NaukaKoniec = value, _wizard._p_PIT_O.P_E_5.NaukaKoniec_Help), 
     new  NullableDecimalWrapper( () => _wizard._p_PIT_O.P_E_5.NaukaMiesiac, value => _wizard._p_PIT_O.P_E_5.NaukaMiesiac = value, () => _wizard._p_PIT_O.P_E_5.NaukaMiesiac_user, value => _wizard._p_PIT_O.P_E_5.NaukaMiesiac_user = value, () => _wizard._p_PIT_O.P_E_5.NaukaMiesiac_Validate(), _wizard._p_PIT_O.P_E_5.NaukaMiesiac_Help), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_E_5.MelsarelMiesiace, _wizard._p_PIT_O.P_E_5.MelsarelMiesiace_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.MelsarelCalyRok, value => _wizard._p_PIT_O.P_E_5.MelsarelCalyRok = value, _wizard._p_PIT_O.P_E_5.MelsarelCalyRok_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_I, value => _wizard._p_PIT_O.P_E_5.Melsarel_I = value, _wizard._p_PIT_O.P_E_5.Melsarel_I_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_II, value => _wizard._p_PIT_O.P_E_5.Melsarel_II = value, _wizard._p_PIT_O.P_E_5.Melsarel_II_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_III, value => _wizard._p_PIT_O.P_E_5.Melsarel_III = value, _wizard._p_PIT_O.P_E_5.Melsarel_III_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_IV, value => _wizard._p_PIT_O.P_E_5.Melsarel_IV = value, _wizard._p_PIT_O.P_E_5.Melsarel_IV_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_V, value => _wizard._p_PIT_O.P_E_5.Melsarel_V = value, _wizard._p_PIT_O.P_E_5.Melsarel_V_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_VI, value => _wizard._p_PIT_O.P_E_5.Melsarel_VI = value, _wizard._p_PIT_O.P_E_5.Melsarel_VI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_VII, value => _wizard._p_PIT_O.P_E_5.Melsarel_VII = value, _wizard._p_PIT_O.P_E_5.Melsarel_VII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_VIII, value => _wizard._p_PIT_O.P_E_5.Melsarel_VIII = value, _wizard._p_PIT_O.P_E_5.Melsarel_VIII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_IX, value => _wizard._p_PIT_O.P_E_5.Melsarel_IX = value, _wizard._p_PIT_O.P_E_5.Melsarel_IX_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_X, value => _wizard._p_PIT_O.P_E_5.Melsarel_X = value, _wizard._p_PIT_O.P_E_5.Melsarel_X_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_XI, value => _wizard._p_PIT_O.P_E_5.Melsarel_XI = value, _wizard._p_PIT_O.P_E_5.Melsarel_XI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Melsarel_XII, value => _wizard._p_PIT_O.P_E_5.Melsarel_XII = value, _wizard._p_PIT_O.P_E_5.Melsarel_XII_Help), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_E_5.MalzonekMiesiace, _wizard._p_PIT_O.P_E_5.MalzonekMiesiace_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.MalzonekCalyRok, value => _wizard._p_PIT_O.P_E_5.MalzonekCalyRok = value, _wizard._p_PIT_O.P_E_5.MalzonekCalyRok_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_I, value => _wizard._p_PIT_O.P_E_5.Malzonek_I = value, _wizard._p_PIT_O.P_E_5.Malzonek_I_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_II, value => _wizard._p_PIT_O.P_E_5.Malzonek_II = value, _wizard._p_PIT_O.P_E_5.Malzonek_II_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_III, value => _wizard._p_PIT_O.P_E_5.Malzonek_III = value, _wizard._p_PIT_O.P_E_5.Malzonek_III_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_IV, value => _wizard._p_PIT_O.P_E_5.Malzonek_IV = value, _wizard._p_PIT_O.P_E_5.Malzonek_IV_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_V, value => _wizard._p_PIT_O.P_E_5.Malzonek_V = value, _wizard._p_PIT_O.P_E_5.Malzonek_V_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_VI, value => _wizard._p_PIT_O.P_E_5.Malzonek_VI = value, _wizard._p_PIT_O.P_E_5.Malzonek_VI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_VII, value => _wizard._p_PIT_O.P_E_5.Malzonek_VII = value, _wizard._p_PIT_O.P_E_5.Malzonek_VII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_VIII, value => _wizard._p_PIT_O.P_E_5.Malzonek_VIII = value, _wizard._p_PIT_O.P_E_5.Malzonek_VIII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_IX, value => _wizard._p_PIT_O.P_E_5.Malzonek_IX = value, _wizard._p_PIT_O.P_E_5.Malzonek_IX_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_X, value => _wizard._p_PIT_O.P_E_5.Malzonek_X = value, _wizard._p_PIT_O.P_E_5.Malzonek_X_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_XI, value => _wizard._p_PIT_O.P_E_5.Malzonek_XI = value, _wizard._p_PIT_O.P_E_5.Malzonek_XI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_5.Malzonek_XII, value => _wizard._p_PIT_O.P_E_5.Malzonek_XII = value, _wizard._p_PIT_O.P_E_5.Malzonek_XII_Help), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_E_5_numer), 
     new  NullableDateTimeWrapperRead( () => _wizard._p_PIT_O.P_E_5_4, () => _wizard._p_PIT_O.P_E_5_4_Validate()), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_3_Rok, ()=>_wizard._p_PIT_O.P_3_Rok_Validate()),
     new  BoolWrapperRead( ()=>_wizard._p_PIT_O.P_2_CzyZmalzonkiem),
     new  StringWrapperRead( () => _wizard._p_PIT_O.P_48_Parent,()=>_wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(PIT_O._field_p_48_Parent.MaxLength), 
     new  NullableDecimalWrapperRead(()=>_wizard._p_PIT_O.P_E_LimitPrzychoduUtrzymanka),
     new  BoolWrapperRead(()=>_wizard._p_PIT_O.P_E_CzyLimit1DzieckoSpelniony),
 _wizard._wizards)); break;
            }
            // Child 6. The argument layout is the same as child 1, using the P_E_6 properties.
            case "Dziecko6:E_6_daneDziecka":
            {
               // The help texts come from two places. The flat fields get theirs from static PIT_O
               // field metadata. The P_E_6 object members get theirs from instance *_Help
               // properties, which are read when the model is built.
               _wizard._wizards.SetCurrentSubWizardModel( new  Wizard_SubWizardPITODzieci
   ( new  StringWrapper( () => _wizard._p_PIT_O.P_E_6_Pesel, value => _wizard._p_PIT_O.P_E_6_Pesel = value, () => _wizard._p_PIT_O.P_E_6_Pesel_Validate()), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6_BrakPesel, value => _wizard._p_PIT_O.P_E_6_BrakPesel = value), 
     new  StringWrapper( () => _wizard._p_PIT_O.P_E_6_Imie, value => _wizard._p_PIT_O.P_E_6_Imie = value, () => _wizard._p_PIT_O.P_E_6_Imie_Validate()).SetMaxLength(PIT_O._field_p_E_6_Imie.MaxLength), 
     new  StringWrapper( () => _wizard._p_PIT_O.P_E_6_Nazwisko, value => _wizard._p_PIT_O.P_E_6_Nazwisko = value, () => _wizard._p_PIT_O.P_E_6_Nazwisko_Validate()).SetMaxLength(PIT_O._field_p_E_6_Nazwisko.MaxLength), 
     new  NullableDateTimeWrapperRead( () => _wizard._p_PIT_O.P_E_6_4, () => _wizard._p_PIT_O.P_E_6_4_Validate()), 
     new  NullableDateTimeWrapper( () => _wizard._p_PIT_O.P_E_6_DataUrodzenia, value => _wizard._p_PIT_O.P_E_6_DataUrodzenia = value, () => _wizard._p_PIT_O.P_E_6_DataUrodzenia_Validate()), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6_9, value => _wizard._p_PIT_O.P_E_6_9 = value, PIT_O._field_p_E_6_9.Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6_10, value => _wizard._p_PIT_O.P_E_6_10 = value, PIT_O._field_p_E_6_10.Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.PominProrodzinna, value => _wizard._p_PIT_O.P_E_6.PominProrodzinna = value, _wizard._p_PIT_O.P_E_6.PominProrodzinna_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_49, value => _wizard._p_PIT_O.P_49 = value, () => _wizard._p_PIT_O.P_49_Validate(), _wizard._p_PIT_O._field_p_49_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Recznie, value => _wizard._p_PIT_O.P_E_6.Recznie = value, _wizard._p_PIT_O.P_E_6.Recznie_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Niepelnosprawne, value => _wizard._p_PIT_O.P_E_6.Niepelnosprawne = value, _wizard._p_PIT_O.P_E_6.Niepelnosprawne_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Nauka, value => _wizard._p_PIT_O.P_E_6.Nauka = value, _wizard._p_PIT_O.P_E_6.Nauka_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.NaukaKoniec, value => _wizard._p_PIT_O.P_E_6.NaukaKoniec = value, _wizard._p_PIT_O.P_E_6.NaukaKoniec_Help), 
     new  NullableDecimalWrapper( () => _wizard._p_PIT_O.P_E_6.NaukaMiesiac, value => _wizard._p_PIT_O.P_E_6.NaukaMiesiac = value, () => _wizard._p_PIT_O.P_E_6.NaukaMiesiac_user, value => _wizard._p_PIT_O.P_E_6.NaukaMiesiac_user = value, () => _wizard._p_PIT_O.P_E_6.NaukaMiesiac_Validate(), _wizard._p_PIT_O.P_E_6.NaukaMiesiac_Help), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_E_6.MelsarelMiesiace, _wizard._p_PIT_O.P_E_6.MelsarelMiesiace_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.MelsarelCalyRok, value => _wizard._p_PIT_O.P_E_6.MelsarelCalyRok = value, _wizard._p_PIT_O.P_E_6.MelsarelCalyRok_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_I, value => _wizard._p_PIT_O.P_E_6.Melsarel_I = value, _wizard._p_PIT_O.P_E_6.Melsarel_I_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_II, value => _wizard._p_PIT_O.P_E_6.Melsarel_II = value, _wizard._p_PIT_O.P_E_6.Melsarel_II_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_III, value => _wizard._p_PIT_O.P_E_6.Melsarel_III = value, _wizard._p_PIT_O.P_E_6.Melsarel_III_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_IV, value => _wizard._p_PIT_O.P_E_6.Melsarel_IV = value, _wizard._p_PIT_O.P_E_6.Melsarel_IV_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_V, value => _wizard._p_PIT_O.P_E_6.Melsarel_V = value, _wizard._p_PIT_O.P_E_6.Melsarel_V_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_VI, value => _wizard._p_PIT_O.P_E_6.Melsarel_VI = value, _wizard._p_PIT_O.P_E_6.Melsarel_VI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_VII, value => _wizard._p_PIT_O.P_E_6.Melsarel_VII = value, _wizard._p_PIT_O.P_E_6.Melsarel_VII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_VIII, value => _wizard._p_PIT_O.P_E_6.Melsarel_VIII = value, _wizard._p_PIT_O.P_E_6.Melsarel_VIII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_IX, value => _wizard._p_PIT_O.P_E_6.Melsarel_IX = value, _wizard._p_PIT_O.P_E_6.Melsarel_IX_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_X, value => _wizard._p_PIT_O.P_E_6.Melsarel_X = value, _wizard._p_PIT_O.P_E_6.Melsarel_X_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_XI, value => _wizard._p_PIT_O.P_E_6.Melsarel_XI = value, _wizard._p_PIT_O.P_E_6.Melsarel_XI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Melsarel_XII, value => _wizard._p_PIT_O.P_E_6.Melsarel_XII = value, _wizard._p_PIT_O.P_E_6.Melsarel_XII_Help), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_E_6.MalzonekMiesiace, _wizard._p_PIT_O.P_E_6.MalzonekMiesiace_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.MalzonekCalyRok, value => _wizard._p_PIT_O.P_E_6.MalzonekCalyRok = value, _wizard._p_PIT_O.P_E_6.MalzonekCalyRok_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_I, value => _wizard._p_PIT_O.P_E_6.Malzonek_I = value, _wizard._p_PIT_O.P_E_6.Malzonek_I_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_II, value => _wizard._p_PIT_O.P_E_6.Malzonek_II = value, _wizard._p_PIT_O.P_E_6.Malzonek_II_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_III, value => _wizard._p_PIT_O.P_E_6.Malzonek_III = value, _wizard._p_PIT_O.P_E_6.Malzonek_III_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_IV, value => _wizard._p_PIT_O.P_E_6.Malzonek_IV = value, _wizard._p_PIT_O.P_E_6.Malzonek_IV_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_V, value => _wizard._p_PIT_O.P_E_6.Malzonek_V = value, _wizard._p_PIT_O.P_E_6.Malzonek_V_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_VI, value => _wizard._p_PIT_O.P_E_6.Malzonek_VI = value, _wizard._p_PIT_O.P_E_6.Malzonek_VI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_VII, value => _wizard._p_PIT_O.P_E_6.Malzonek_VII = value, _wizard._p_PIT_O.P_E_6.Malzonek_VII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_VIII, value => _wizard._p_PIT_O.P_E_6.Malzonek_VIII = value, _wizard._p_PIT_O.P_E_6.Malzonek_VIII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_IX, value => _wizard._p_PIT_O.P_E_6.Malzonek_IX = value, _wizard._p_PIT_O.P_E_6.Malzonek_IX_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_X, value => _wizard._p_PIT_O.P_E_6.Malzonek_X = value, _wizard._p_PIT_O.P_E_6.Malzonek_X_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_XI, value => _wizard._p_PIT_O.P_E_6.Malzonek_XI = value, _wizard._p_PIT_O.P_E_6.Malzonek_XI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_6.Malzonek_XII, value => _wizard._p_PIT_O.P_E_6.Malzonek_XII = value, _wizard._p_PIT_O.P_E_6.Malzonek_XII_Help), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_E_6_numer), 
     new  NullableDateTimeWrapperRead( () => _wizard._p_PIT_O.P_E_6_4, () => _wizard._p_PIT_O.P_E_6_4_Validate()), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_3_Rok, ()=>_wizard._p_PIT_O.P_3_Rok_Validate()),
     new  BoolWrapperRead( ()=>_wizard._p_PIT_O.P_2_CzyZmalzonkiem),
     new  StringWrapperRead( () => _wizard._p_PIT_O.P_48_Parent,()=>_wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(PIT_O._field_p_48_Parent.MaxLength), 
     new  NullableDecimalWrapperRead(()=>_wizard._p_PIT_O.P_E_LimitPrzychoduUtrzymanka),
     new  BoolWrapperRead(()=>_wizard._p_PIT_O.P_E_CzyLimit1DzieckoSpelniony),
 _wizard._wizards)); break;
            }
            // Child 7. The argument layout is the same as child 1, using the P_E_7 properties.
            case "Dziecko7:E_7_daneDziecka":
            {
               // Only P_E_7 members differ from the other child cases. The shared fields keep the
               // same positions.
               _wizard._wizards.SetCurrentSubWizardModel( new  Wizard_SubWizardPITODzieci
   ( new  StringWrapper( () => _wizard._p_PIT_O.P_E_7_Pesel, value => _wizard._p_PIT_O.P_E_7_Pesel = value, () => _wizard._p_PIT_O.P_E_7_Pesel_Validate()), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7_BrakPesel, value => _wizard._p_PIT_O.P_E_7_BrakPesel = value), 
     new  StringWrapper( () => _wizard._p_PIT_O.P_E_7_Imie, value => _wizard._p_PIT_O.P_E_7_Imie = value, () => _wizard._p_PIT_O.P_E_7_Imie_Validate()).SetMaxLength(PIT_O._field_p_E_7_Imie.MaxLength), 
     new  StringWrapper( () => _wizard._p_PIT_O.P_E_7_Nazwisko, value => _wizard._p_PIT_O.P_E_7_Nazwisko = value, () => _wizard._p_PIT_O.P_E_7_Nazwisko_Validate()).SetMaxLength(PIT_O._field_p_E_7_Nazwisko.MaxLength), 
     new  NullableDateTimeWrapperRead( () => _wizard._p_PIT_O.P_E_7_4, () => _wizard._p_PIT_O.P_E_7_4_Validate()), 
     new  NullableDateTimeWrapper( () => _wizard._p_PIT_O.P_E_7_DataUrodzenia, value => _wizard._p_PIT_O.P_E_7_DataUrodzenia = value, () => _wizard._p_PIT_O.P_E_7_DataUrodzenia_Validate()), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7_9, value => _wizard._p_PIT_O.P_E_7_9 = value, PIT_O._field_p_E_7_9.Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7_10, value => _wizard._p_PIT_O.P_E_7_10 = value, PIT_O._field_p_E_7_10.Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.PominProrodzinna, value => _wizard._p_PIT_O.P_E_7.PominProrodzinna = value, _wizard._p_PIT_O.P_E_7.PominProrodzinna_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_49, value => _wizard._p_PIT_O.P_49 = value, () => _wizard._p_PIT_O.P_49_Validate(), _wizard._p_PIT_O._field_p_49_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Recznie, value => _wizard._p_PIT_O.P_E_7.Recznie = value, _wizard._p_PIT_O.P_E_7.Recznie_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Niepelnosprawne, value => _wizard._p_PIT_O.P_E_7.Niepelnosprawne = value, _wizard._p_PIT_O.P_E_7.Niepelnosprawne_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Nauka, value => _wizard._p_PIT_O.P_E_7.Nauka = value, _wizard._p_PIT_O.P_E_7.Nauka_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.NaukaKoniec, value => _wizard._p_PIT_O.P_E_7.NaukaKoniec = value, _wizard._p_PIT_O.P_E_7.NaukaKoniec_Help), 
     new  NullableDecimalWrapper( () => _wizard._p_PIT_O.P_E_7.NaukaMiesiac, value => _wizard._p_PIT_O.P_E_7.NaukaMiesiac = value, () => _wizard._p_PIT_O.P_E_7.NaukaMiesiac_user, value => _wizard._p_PIT_O.P_E_7.NaukaMiesiac_user = value, () => _wizard._p_PIT_O.P_E_7.NaukaMiesiac_Validate(), _wizard._p_PIT_O.P_E_7.NaukaMiesiac_Help), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_E_7.MelsarelMiesiace, _wizard._p_PIT_O.P_E_7.MelsarelMiesiace_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.MelsarelCalyRok, value => _wizard._p_PIT_O.P_E_7.MelsarelCalyRok = value, _wizard._p_PIT_O.P_E_7.MelsarelCalyRok_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_I, value => _wizard._p_PIT_O.P_E_7.Melsarel_I = value, _wizard._p_PIT_O.P_E_7.Melsarel_I_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_II, value => _wizard._p_PIT_O.P_E_7.Melsarel_II = value, _wizard._p_PIT_O.P_E_7.Melsarel_II_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_III, value => _wizard._p_PIT_O.P_E_7.Melsarel_III = value, _wizard._p_PIT_O.P_E_7.Melsarel_III_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_IV, value => _wizard._p_PIT_O.P_E_7.Melsarel_IV = value, _wizard._p_PIT_O.P_E_7.Melsarel_IV_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_V, value => _wizard._p_PIT_O.P_E_7.Melsarel_V = value, _wizard._p_PIT_O.P_E_7.Melsarel_V_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_VI, value => _wizard._p_PIT_O.P_E_7.Melsarel_VI = value, _wizard._p_PIT_O.P_E_7.Melsarel_VI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_VII, value => _wizard._p_PIT_O.P_E_7.Melsarel_VII = value, _wizard._p_PIT_O.P_E_7.Melsarel_VII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_VIII, value => _wizard._p_PIT_O.P_E_7.Melsarel_VIII = value, _wizard._p_PIT_O.P_E_7.Melsarel_VIII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_IX, value => _wizard._p_PIT_O.P_E_7.Melsarel_IX = value, _wizard._p_PIT_O.P_E_7.Melsarel_IX_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_X, value => _wizard._p_PIT_O.P_E_7.Melsarel_X = value, _wizard._p_PIT_O.P_E_7.Melsarel_X_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_XI, value => _wizard._p_PIT_O.P_E_7.Melsarel_XI = value, _wizard._p_PIT_O.P_E_7.Melsarel_XI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Melsarel_XII, value => _wizard._p_PIT_O.P_E_7.Melsarel_XII = value, _wizard._p_PIT_O.P_E_7.Melsarel_XII_Help), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_E_7.MalzonekMiesiace, _wizard._p_PIT_O.P_E_7.MalzonekMiesiace_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.MalzonekCalyRok, value => _wizard._p_PIT_O.P_E_7.MalzonekCalyRok = value, _wizard._p_PIT_O.P_E_7.MalzonekCalyRok_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_I, value => _wizard._p_PIT_O.P_E_7.Malzonek_I = value, _wizard._p_PIT_O.P_E_7.Malzonek_I_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_II, value => _wizard._p_PIT_O.P_E_7.Malzonek_II = value, _wizard._p_PIT_O.P_E_7.Malzonek_II_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_III, value => _wizard._p_PIT_O.P_E_7.Malzonek_III = value, _wizard._p_PIT_O.P_E_7.Malzonek_III_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_IV, value => _wizard._p_PIT_O.P_E_7.Malzonek_IV = value, _wizard._p_PIT_O.P_E_7.Malzonek_IV_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_V, value => _wizard._p_PIT_O.P_E_7.Malzonek_V = value, _wizard._p_PIT_O.P_E_7.Malzonek_V_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_VI, value => _wizard._p_PIT_O.P_E_7.Malzonek_VI = value, _wizard._p_PIT_O.P_E_7.Malzonek_VI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_VII, value => _wizard._p_PIT_O.P_E_7.Malzonek_VII = value, _wizard._p_PIT_O.P_E_7.Malzonek_VII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_VIII, value => _wizard._p_PIT_O.P_E_7.Malzonek_VIII = value, _wizard._p_PIT_O.P_E_7.Malzonek_VIII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_IX, value => _wizard._p_PIT_O.P_E_7.Malzonek_IX = value, _wizard._p_PIT_O.P_E_7.Malzonek_IX_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_X, value => _wizard._p_PIT_O.P_E_7.Malzonek_X = value, _wizard._p_PIT_O.P_E_7.Malzonek_X_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_XI, value => _wizard._p_PIT_O.P_E_7.Malzonek_XI = value, _wizard._p_PIT_O.P_E_7.Malzonek_XI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_7.Malzonek_XII, value => _wizard._p_PIT_O.P_E_7.Malzonek_XII = value, _wizard._p_PIT_O.P_E_7.Malzonek_XII_Help), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_E_7_numer), 
     new  NullableDateTimeWrapperRead( () => _wizard._p_PIT_O.P_E_7_4, () => _wizard._p_PIT_O.P_E_7_4_Validate()), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_3_Rok, ()=>_wizard._p_PIT_O.P_3_Rok_Validate()),
     new  BoolWrapperRead( ()=>_wizard._p_PIT_O.P_2_CzyZmalzonkiem),
     new  StringWrapperRead( () => _wizard._p_PIT_O.P_48_Parent,()=>_wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(PIT_O._field_p_48_Parent.MaxLength), 
     new  NullableDecimalWrapperRead(()=>_wizard._p_PIT_O.P_E_LimitPrzychoduUtrzymanka),
     new  BoolWrapperRead(()=>_wizard._p_PIT_O.P_E_CzyLimit1DzieckoSpelniony),
 _wizard._wizards)); break;
            }
            // Child 8 is the last child slot. A key for any higher number reaches the default
            // branch and throws.
            case "Dziecko8:E_8_daneDziecka":
            {
               // The argument layout is the same as child 1, using the P_E_8 properties.
               _wizard._wizards.SetCurrentSubWizardModel( new  Wizard_SubWizardPITODzieci
   ( new  StringWrapper( () => _wizard._p_PIT_O.P_E_8_Pesel, value => _wizard._p_PIT_O.P_E_8_Pesel = value, () => _wizard._p_PIT_O.P_E_8_Pesel_Validate()), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8_BrakPesel, value => _wizard._p_PIT_O.P_E_8_BrakPesel = value), 
     new  StringWrapper( () => _wizard._p_PIT_O.P_E_8_Imie, value => _wizard._p_PIT_O.P_E_8_Imie = value, () => _wizard._p_PIT_O.P_E_8_Imie_Validate()).SetMaxLength(PIT_O._field_p_E_8_Imie.MaxLength), 
     new  StringWrapper( () => _wizard._p_PIT_O.P_E_8_Nazwisko, value => _wizard._p_PIT_O.P_E_8_Nazwisko = value, () => _wizard._p_PIT_O.P_E_8_Nazwisko_Validate()).SetMaxLength(PIT_O._field_p_E_8_Nazwisko.MaxLength), 
     new  NullableDateTimeWrapperRead( () => _wizard._p_PIT_O.P_E_8_4, () => _wizard._p_PIT_O.P_E_8_4_Validate()), 
     new  NullableDateTimeWrapper( () => _wizard._p_PIT_O.P_E_8_DataUrodzenia, value => _wizard._p_PIT_O.P_E_8_DataUrodzenia = value, () => _wizard._p_PIT_O.P_E_8_DataUrodzenia_Validate()), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8_9, value => _wizard._p_PIT_O.P_E_8_9 = value, PIT_O._field_p_E_8_9.Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8_10, value => _wizard._p_PIT_O.P_E_8_10 = value, PIT_O._field_p_E_8_10.Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.PominProrodzinna, value => _wizard._p_PIT_O.P_E_8.PominProrodzinna = value, _wizard._p_PIT_O.P_E_8.PominProrodzinna_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_49, value => _wizard._p_PIT_O.P_49 = value, () => _wizard._p_PIT_O.P_49_Validate(), _wizard._p_PIT_O._field_p_49_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Recznie, value => _wizard._p_PIT_O.P_E_8.Recznie = value, _wizard._p_PIT_O.P_E_8.Recznie_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Niepelnosprawne, value => _wizard._p_PIT_O.P_E_8.Niepelnosprawne = value, _wizard._p_PIT_O.P_E_8.Niepelnosprawne_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Nauka, value => _wizard._p_PIT_O.P_E_8.Nauka = value, _wizard._p_PIT_O.P_E_8.Nauka_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.NaukaKoniec, value => _wizard._p_PIT_O.P_E_8.NaukaKoniec = value, _wizard._p_PIT_O.P_E_8.NaukaKoniec_Help), 
     new  NullableDecimalWrapper( () => _wizard._p_PIT_O.P_E_8.NaukaMiesiac, value => _wizard._p_PIT_O.P_E_8.NaukaMiesiac = value, () => _wizard._p_PIT_O.P_E_8.NaukaMiesiac_user, value => _wizard._p_PIT_O.P_E_8.NaukaMiesiac_user = value, () => _wizard._p_PIT_O.P_E_8.NaukaMiesiac_Validate(), _wizard._p_PIT_O.P_E_8.NaukaMiesiac_Help), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_E_8.MelsarelMiesiace, _wizard._p_PIT_O.P_E_8.MelsarelMiesiace_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.MelsarelCalyRok, value => _wizard._p_PIT_O.P_E_8.MelsarelCalyRok = value, _wizard._p_PIT_O.P_E_8.MelsarelCalyRok_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_I, value => _wizard._p_PIT_O.P_E_8.Melsarel_I = value, _wizard._p_PIT_O.P_E_8.Melsarel_I_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_II, value => _wizard._p_PIT_O.P_E_8.Melsarel_II = value, _wizard._p_PIT_O.P_E_8.Melsarel_II_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_III, value => _wizard._p_PIT_O.P_E_8.Melsarel_III = value, _wizard._p_PIT_O.P_E_8.Melsarel_III_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_IV, value => _wizard._p_PIT_O.P_E_8.Melsarel_IV = value, _wizard._p_PIT_O.P_E_8.Melsarel_IV_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_V, value => _wizard._p_PIT_O.P_E_8.Melsarel_V = value, _wizard._p_PIT_O.P_E_8.Melsarel_V_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_VI, value => _wizard._p_PIT_O.P_E_8.Melsarel_VI = value, _wizard._p_PIT_O.P_E_8.Melsarel_VI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_VII, value => _wizard._p_PIT_O.P_E_8.Melsarel_VII = value, _wizard._p_PIT_O.P_E_8.Melsarel_VII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_VIII, value => _wizard._p_PIT_O.P_E_8.Melsarel_VIII = value, _wizard._p_PIT_O.P_E_8.Melsarel_VIII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_IX, value => _wizard._p_PIT_O.P_E_8.Melsarel_IX = value, _wizard._p_PIT_O.P_E_8.Melsarel_IX_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_X, value => _wizard._p_PIT_O.P_E_8.Melsarel_X = value, _wizard._p_PIT_O.P_E_8.Melsarel_X_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_XI, value => _wizard._p_PIT_O.P_E_8.Melsarel_XI = value, _wizard._p_PIT_O.P_E_8.Melsarel_XI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Melsarel_XII, value => _wizard._p_PIT_O.P_E_8.Melsarel_XII = value, _wizard._p_PIT_O.P_E_8.Melsarel_XII_Help), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_E_8.MalzonekMiesiace, _wizard._p_PIT_O.P_E_8.MalzonekMiesiace_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.MalzonekCalyRok, value => _wizard._p_PIT_O.P_E_8.MalzonekCalyRok = value, _wizard._p_PIT_O.P_E_8.MalzonekCalyRok_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_I, value => _wizard._p_PIT_O.P_E_8.Malzonek_I = value, _wizard._p_PIT_O.P_E_8.Malzonek_I_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_II, value => _wizard._p_PIT_O.P_E_8.Malzonek_II = value, _wizard._p_PIT_O.P_E_8.Malzonek_II_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_III, value => _wizard._p_PIT_O.P_E_8.Malzonek_III = value, _wizard._p_PIT_O.P_E_8.Malzonek_III_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_IV, value => _wizard._p_PIT_O.P_E_8.Malzonek_IV = value, _wizard._p_PIT_O.P_E_8.Malzonek_IV_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_V, value => _wizard._p_PIT_O.P_E_8.Malzonek_V = value, _wizard._p_PIT_O.P_E_8.Malzonek_V_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_VI, value => _wizard._p_PIT_O.P_E_8.Malzonek_VI = value, _wizard._p_PIT_O.P_E_8.Malzonek_VI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_VII, value => _wizard._p_PIT_O.P_E_8.Malzonek_VII = value, _wizard._p_PIT_O.P_E_8.Malzonek_VII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_VIII, value => _wizard._p_PIT_O.P_E_8.Malzonek_VIII = value, _wizard._p_PIT_O.P_E_8.Malzonek_VIII_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_IX, value => _wizard._p_PIT_O.P_E_8.Malzonek_IX = value, _wizard._p_PIT_O.P_E_8.Malzonek_IX_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_X, value => _wizard._p_PIT_O.P_E_8.Malzonek_X = value, _wizard._p_PIT_O.P_E_8.Malzonek_X_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_XI, value => _wizard._p_PIT_O.P_E_8.Malzonek_XI = value, _wizard._p_PIT_O.P_E_8.Malzonek_XI_Help), 
     new  BoolWrapper(() => _wizard._p_PIT_O.P_E_8.Malzonek_XII, value => _wizard._p_PIT_O.P_E_8.Malzonek_XII = value, _wizard._p_PIT_O.P_E_8.Malzonek_XII_Help), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_E_8_numer), 
     new  NullableDateTimeWrapperRead( () => _wizard._p_PIT_O.P_E_8_4, () => _wizard._p_PIT_O.P_E_8_4_Validate()), 
     new  NullableDecimalWrapperRead( () => _wizard._p_PIT_O.P_3_Rok, ()=>_wizard._p_PIT_O.P_3_Rok_Validate()),
     new  BoolWrapperRead( ()=>_wizard._p_PIT_O.P_2_CzyZmalzonkiem),
     new  StringWrapperRead( () => _wizard._p_PIT_O.P_48_Parent,()=>_wizard._p_PIT_O.P_48_Parent_Validate()).SetMaxLength(PIT_O._field_p_48_Parent.MaxLength), 
     new  NullableDecimalWrapperRead(()=>_wizard._p_PIT_O.P_E_LimitPrzychoduUtrzymanka),
     new  BoolWrapperRead(()=>_wizard._p_PIT_O.P_E_CzyLimit1DzieckoSpelniony),
 _wizard._wizards)); break;
            }

            // The taxpayer key and the spouse key for the PIT_36 parent share one body. Both open
            // the same model, which binds the taxpayer fields (208 and 414 groups) and the spouse
            // fields (209 and 415 groups) together. ParentAs<PIT_36>() is called inside each
            // lambda, so the parent is resolved every time a value is read or written, not once at
            // click time.
            case "DodatkoweOdliczenieMelsarel36:424": case "DodatkoweOdliczenieMalzonek36:425":
                {
                    // The arguments are positional and mirror the PIT_37 case below. Each person
                    // gets a group in this order: the PIT-11 amounts (three of them), the business
                    // amount, the 414/415 contribution amounts from PIT-11, the amount from
                    // PIT-40A/11A, the business health contribution, the read-only SpolZdrow, the
                    // user-editable SpolZdrowInne, and the read-only total with its validator.
                    // These are followed by P_415_SkladkiM, the joint-filing flag and the two
                    // business-activity flags. The string arguments are suffixes naming the source
                    // form and its position, and they are shown with the amount. Each editable
                    // amount binds both its effective value and its *_user value, so an amount the
                    // user typed can be kept apart from one the form computed.
                    _wizard._wizards.SetCurrentSubWizardModel(
                    new Wizard_SubWizardPITUZSkladki(new NullableDecimalWrapper(() => _wizard._p_PIT_O.ParentAs<PIT_36>().P_208_zPIT11, value => _wizard._p_PIT_O.ParentAs<PIT_36>().P_208_zPIT11 = value, () => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_208_zPIT11_user, value => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_208_zPIT11_user = value, " (PIT-11 poz. 95)", () => _wizard._p_PIT_O.ParentAs<PIT_36>().P_208_zPIT11_Validate(), PIT_36._field_p_208_zPIT11.Help),
new NullableDecimalWrapper(() => _wizard._p_PIT_O.ParentAs<PIT_36>().P_208_zPIT11_26E, value => _wizard._p_PIT_O.ParentAs<PIT_36>().P_208_zPIT11_26E = value, () => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_208_zPIT11_26E_user, value => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_208_zPIT11_26E_user = value, " (PIT-11 poz. 96)", () => _wizard._p_PIT_O.ParentAs<PIT_36>().P_208_zPIT11_26E_Validate(), PIT_36._field_p_208_zPIT11_26E.Help),
new NullableDecimalWrapper(() => _wizard._p_PIT_O.ParentAs<PIT_36>().P_208_zPIT11_nieodliczane, value => _wizard._p_PIT_O.ParentAs<PIT_36>().P_208_zPIT11_nieodliczane = value, () => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_208_zPIT11_nieodliczane_user, value => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_208_zPIT11_nieodliczane_user = value, " (PIT-11 poz. 97)", () => _wizard._p_PIT_O.ParentAs<PIT_36>().P_208_zPIT11_nieodliczane_Validate(), PIT_36._field_p_208_zPIT11_nieodliczane.Help),
new NullableDecimalWrapper(() => _wizard._p_PIT_O.ParentAs<PIT_36>().P_208_zDG, value => _wizard._p_PIT_O.ParentAs<PIT_36>().P_208_zDG = value, () => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_208_zDG_user, value => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_208_zDG_user = value, () => _wizard._p_PIT_O.ParentAs<PIT_36>().P_208_zDG_Validate()),
new NullableDecimalWrapper(() => _wizard._p_PIT_O.ParentAs<PIT_36>().P_414_zPIT11, value => _wizard._p_PIT_O.ParentAs<PIT_36>().P_414_zPIT11 = value, () => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_414_zPIT11_user, value => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_414_zPIT11_user = value, " (PIT-11 poz. 122)", () => _wizard._p_PIT_O.ParentAs<PIT_36>().P_414_zPIT11_Validate(), PIT_36._field_p_414_zPIT11.Help),
new NullableDecimalWrapper(() => _wizard._p_PIT_O.ParentAs<PIT_36>().P_414_zPIT40A11A, value => _wizard._p_PIT_O.ParentAs<PIT_36>().P_414_zPIT40A11A = value, () => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_414_zPIT40A11A_user, value => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_414_zPIT40A11A_user = value, " (PIT-40A/11A poz. 53)", () => _wizard._p_PIT_O.ParentAs<PIT_36>().P_414_zPIT40A11A_Validate()),
new NullableDecimalWrapper(() => _wizard._p_PIT_O.ParentAs<PIT_36>().P_414_zDGN_Zdrowotna, value => _wizard._p_PIT_O.ParentAs<PIT_36>().P_414_zDGN_Zdrowotna = value, () => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_414_zDGN_Zdrowotna_user, value => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_414_zDGN_Zdrowotna_user = value, () => _wizard._p_PIT_O.ParentAs<PIT_36>().P_414_zDGN_Zdrowotna_Validate()),
new NullableDecimalWrapperRead( () => _wizard._p_PIT_O.ParentAs<PIT_36>().P_414_SpolZdrow),
new NullableDecimalWrapper(() => _wizard._p_PIT_O.ParentAs<PIT_36>().P_414_SpolZdrowInne, value => _wizard._p_PIT_O.ParentAs<PIT_36>().P_414_SpolZdrowInne = value, () => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_414_SpolZdrowInne_user, value => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_414_SpolZdrowInne_user = value, () => _wizard._p_PIT_O.ParentAs<PIT_36>().P_414_SpolZdrowInne_Validate(), PIT_36._field_p_414_SpolZdrowInne.Help),
new NullableDecimalWrapperRead( () => _wizard._p_PIT_O.ParentAs<PIT_36>().P_414, () => _wizard._p_PIT_O.ParentAs<PIT_36>().P_414_Validate(), PIT_36._field_p_414.Help),
new NullableDecimalWrapper(() => _wizard._p_PIT_O.ParentAs<PIT_36>().P_209_zPIT11, value => _wizard._p_PIT_O.ParentAs<PIT_36>().P_209_zPIT11 = value, () => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_209_zPIT11_user, value => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_209_zPIT11_user = value, " (PIT-11 poz. 95)", () => _wizard._p_PIT_O.ParentAs<PIT_36>().P_209_zPIT11_Validate(), PIT_36._field_p_209_zPIT11.Help),
new NullableDecimalWrapper(() => _wizard._p_PIT_O.ParentAs<PIT_36>().P_209_zPIT11_26E, value => _wizard._p_PIT_O.ParentAs<PIT_36>().P_209_zPIT11_26E = value, () => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_209_zPIT11_26E_user, value => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_209_zPIT11_26E_user = value, " (PIT-11 poz. 96)", () => _wizard._p_PIT_O.ParentAs<PIT_36>().P_209_zPIT11_26E_Validate(), PIT_36._field_p_209_zPIT11_26E.Help),
new NullableDecimalWrapper(() => _wizard._p_PIT_O.ParentAs<PIT_36>().P_209_zPIT11_nieodliczane, value => _wizard._p_PIT_O.ParentAs<PIT_36>().P_209_zPIT11_nieodliczane = value, () => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_209_zPIT11_nieodliczane_user, value => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_209_zPIT11_nieodliczane_user = value, " (PIT-11 poz. 97)", () => _wizard._p_PIT_O.ParentAs<PIT_36>().P_209_zPIT11_nieodliczane_Validate(), PIT_36._field_p_209_zPIT11_nieodliczane.Help),
new NullableDecimalWrapper(() => _wizard._p_PIT_O.ParentAs<PIT_36>().P_209_zDG, value => _wizard._p_PIT_O.ParentAs<PIT_36>().P_209_zDG = value, () => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_209_zDG_user, value => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_209_zDG_user = value, () => _wizard._p_PIT_O.ParentAs<PIT_36>().P_209_zDG_Validate()),
new NullableDecimalWrapper(() => _wizard._p_PIT_O.ParentAs<PIT_36>().P_415_zPIT11, value => _wizard._p_PIT_O.ParentAs<PIT_36>().P_415_zPIT11 = value, () => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_415_zPIT11_user, value => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_415_zPIT11_user = value, " (PIT-11 poz. 122)", () => _wizard._p_PIT_O.ParentAs<PIT_36>().P_415_zPIT11_Validate(), PIT_36._field_p_415_zPIT11.Help),
new NullableDecimalWrapper(() => _wizard._p_PIT_O.ParentAs<PIT_36>().P_415_zPIT40A11A, value => _wizard._p_PIT_O.ParentAs<PIT_36>().P_415_zPIT40A11A = value, () => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_415_zPIT40A11A_user, value => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_415_zPIT40A11A_user = value, " (PIT-40A/11A poz. 53)", () => _wizard._p_PIT_O.ParentAs<PIT_36>().P_415_zPIT40A11A_Validate()),
new NullableDecimalWrapper(() => _wizard._p_PIT_O.ParentAs<PIT_36>().P_415_zDGN_Zdrowotna, value => _wizard._p_PIT_O.ParentAs<PIT_36>().P_415_zDGN_Zdrowotna = value, () => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_415_zDGN_Zdrowotna_user, value => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_415_zDGN_Zdrowotna_user = value, () => _wizard._p_PIT_O.ParentAs<PIT_36>().P_415_zDGN_Zdrowotna_Validate()),
new NullableDecimalWrapperRead( () => _wizard._p_PIT_O.ParentAs<PIT_36>().P_415_SpolZdrow),
new NullableDecimalWrapper(() => _wizard._p_PIT_O.ParentAs<PIT_36>().P_415_SpolZdrowInne, value => _wizard._p_PIT_O.ParentAs<PIT_36>().P_415_SpolZdrowInne = value, () => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_415_SpolZdrowInne_user, value => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_415_SpolZdrowInne_user = value, () => _wizard._p_PIT_O.ParentAs<PIT_36>().P_415_SpolZdrowInne_Validate(), PIT_36._field_p_415_SpolZdrowInne.Help),
new NullableDecimalWrapperRead( () => _wizard._p_PIT_O.ParentAs<PIT_36>().P_415, () => _wizard._p_PIT_O.ParentAs<PIT_36>().P_415_Validate(), PIT_36._field_p_415.Help),
new NullableDecimalWrapper(() => _wizard._p_PIT_O.ParentAs<PIT_36>().P_415_SkladkiM, value => _wizard._p_PIT_O.ParentAs<PIT_36>().P_415_SkladkiM = value, () => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_415_SkladkiM_user, value => _wizard._p_PIT_O.ParentAs<PIT_36>()._p_415_SkladkiM_user = value, () => _wizard._p_PIT_O.ParentAs<PIT_36>().P_415_SkladkiM_Validate()),
new BoolWrapperRead(() => _wizard._p_PIT_O.ParentAs<PIT_36>().P_415_CzyWspolnie),
new BoolWrapperRead(() => _wizard._p_PIT_O.ParentAs<PIT_36>().P_208_CzyDGN),
new BoolWrapperRead(() => _wizard._p_PIT_O.ParentAs<PIT_36>().P_209_CzyDGN),
_wizard._wizards)); break;
                }
            // The taxpayer key and the spouse key for the PIT_37 parent also share one body. This
            // variant has no business-activity amounts, so each business slot gets null and each
            // business flag gets a constant false. This keeps the argument positions aligned with
            // the PIT_36 case.
            case "DodatkoweOdliczenieMelsarel37:140": case "DodatkoweOdliczenieMalzonek37:141":
                {
                    // This call has the same positional layout as the PIT_36 case. The nulls stand
                    // in the zDG and zDGN_Zdrowotna slots for each person. The last two
                    // BoolWrapperRead arguments always return false. Keep the null and the
                    // constant slots in place, because removing one would shift every later
                    // argument by one position.
                    _wizard._wizards.SetCurrentSubWizardModel(
                    new Wizard_SubWizardPITUZSkladki(new NullableDecimalWrapper(() => _wizard._p_PIT_O.ParentAs<PIT_37>().P_126_zPIT11, value => _wizard._p_PIT_O.ParentAs<PIT_37>().P_126_zPIT11 = value, () => _wizard._p_PIT_O.ParentAs<PIT_37>()._p_126_zPIT11_user, value => _wizard._p_PIT_O.ParentAs<PIT_37>()._p_126_zPIT11_user = value, " (PIT-11 poz. 95)", () => _wizard._p_PIT_O.ParentAs<PIT_37>().P_126_zPIT11_Validate(), PIT_37._field_p_126_zPIT11.Help),
new NullableDecimalWrapper(() => _wizard._p_PIT_O.ParentAs<PIT_37>().P_126_zPIT11_26E, value => _wizard._p_PIT_O.ParentAs<PIT_37>().P_126_zPIT11_26E = value, () => _wizard._p_PIT_O.ParentAs<PIT_37>()._p_126_zPIT11_26E_user, value => _wizard._p_PIT_O.ParentAs<PIT_37>()._p_126_zPIT11_26E_user = value, " (PIT-11 poz. 96)", () => _wizard._p_PIT_O.ParentAs<PIT_37>().P_126_zPIT11_26E_Validate(), PIT_37._field_p_126_zPIT11_26E.Help),
new NullableDecimalWrapper(() => _wizard._p_PIT_O.ParentAs<PIT_37>().P_126_zPIT11_nieodliczane, value => _wizard._p_PIT_O.ParentAs<PIT_37>().P_126_zPIT11_nieodliczane = value, () => _wizard._p_PIT_O.ParentAs<PIT_37>()._p_126_zPIT11_nieodliczane_user, value => _wizard._p_PIT_O.ParentAs<PIT_37>()._p_126_zPIT11_nieodliczane_user = value, " (PIT-11 poz. 97)", () => _wizard._p_PIT_O.ParentAs<PIT_37>().P_126_zPIT11_nieodliczane_Validate(), PIT_37._field_p_126_zPIT11_nieodliczane.Help),
null,
new NullableDecimalWrapper(() => _wizard._p_PIT_O.ParentAs<PIT_37>().P_144_zPIT11, value => _wizard._p_PIT_O.ParentAs<PIT_37>().P_144_zPIT11 = value, () => _wizard._p_PIT_O.ParentAs<PIT_37>()._p_144_zPIT11_user, value => _wizard._p_PIT_O.ParentAs<PIT_37>()._p_144_zPIT11_user = value, " (PIT-11 poz. 122)", () => _wizard._p_PIT_O.ParentAs<PIT_37>().P_144_zPIT11_Validate(), PIT_37._field_p_144_zPIT11.Help),
new NullableDecimalWrapper(() => _wizard._p_PIT_O.ParentAs<PIT_37>().P_144_zPIT40A11A, value => _wizard._p_PIT_O.ParentAs<PIT_37>().P_144_zPIT40A11A = value, () => _wizard._p_PIT_O.ParentAs<PIT_37>()._p_144_zPIT40A11A_user, value => _wizard._p_PIT_O.ParentAs<PIT_37>()._p_144_zPIT40A11A_user = value, " (PIT-40A/11A poz. 53)", () => _wizard._p_PIT_O.ParentAs<PIT_37>().P_144_zPIT40A11A_Validate(), PIT_37._field_p_144_zPIT40A11A.Help),
null,
new NullableDecimalWrapperRead( () => _wizard._p_PIT_O.ParentAs<PIT_37>().P_144_SpolZdrow),
new NullableDecimalWrapper(() => _wizard._p_PIT_O.ParentAs<PIT_37>().P_144_SpolZdrowInne, value => _wizard._p_PIT_O.ParentAs<PIT_37>().P_144_SpolZdrowInne = value, () => _wizard._p_PIT_O.ParentAs<PIT_37>()._p_144_SpolZdrowInne_user, value => _wizard._p_PIT_O.ParentAs<PIT_37>()._p_144_SpolZdrowInne_user = value, () => _wizard._p_PIT_O.ParentAs<PIT_37>().P_144_SpolZdrowInne_Validate(), PIT_37._field_p_144_SpolZdrowInne.Help),
new NullableDecimalWrapperRead( () => _wizard._p_PIT_O.ParentAs<PIT_37>().P_144, () => _wizard._p_PIT_O.ParentAs<PIT_37>().P_144_Validate(), PIT_37._field_p_144.Help),
new NullableDecimalWrapper(() => _wizard._p_PIT_O.ParentAs<PIT_37>().P_127_zPIT11, value => _wizard._p_PIT_O.ParentAs<PIT_37>().P_127_zPIT11 = value, () => _wizard._p_PIT_O.ParentAs<PIT_37>()._p_127_zPIT11_user, value => _wizard._p_PIT_O.ParentAs<PIT_37>()._p_127_zPIT11_user = value, " (PIT-11 poz. 95)", () => _wizard._p_PIT_O.ParentAs<PIT_37>().P_127_zPIT11_Validate(), PIT_37._field_p_127_zPIT11.Help),
new NullableDecimalWrapper(() => _wizard._p_PIT_O.ParentAs<PIT_37>().P_127_zPIT11_26E, value => _wizard._p_PIT_O.ParentAs<PIT_37>().P_127_zPIT11_26E = value, () => _wizard._p_PIT_O.ParentAs<PIT_37>()._p_127_zPIT11_26E_user, value => _wizard._p_PIT_O.ParentAs<PIT_37>()._p_127_zPIT11_26E_user = value, " (PIT-11 poz. 96)", () => _wizard._p_PIT_O.ParentAs<PIT_37>().P_127_zPIT11_26E_Validate(), PIT_37._field_p_127_zPIT11_26E.Help),
new NullableDecimalWrapper(() => _wizard._p_PIT_O.ParentAs<PIT_37>().P_127_zPIT11_nieodliczane, value => _wizard._p_PIT_O.ParentAs<PIT_37>().P_127_zPIT11_nieodliczane = value, () => _wizard._p_PIT_O.ParentAs<PIT_37>()._p_127_zPIT11_nieodliczane_user, value => _wizard._p_PIT_O.ParentAs<PIT_37>()._p_127_zPIT11_nieodliczane_user = value, " (PIT-11 poz. 97)", () => _wizard._p_PIT_O.ParentAs<PIT_37>().P_127_zPIT11_nieodliczane_Validate(), PIT_37._field_p_127_zPIT11_nieodliczane.Help),
null,
new NullableDecimalWrapper(() => _wizard._p_PIT_O.ParentAs<PIT_37>().P_145_zPIT11, value => _wizard._p_PIT_O.ParentAs<PIT_37>().P_145_zPIT11 = value, () => _wizard._p_PIT_O.ParentAs<PIT_37>()._p_145_zPIT11_user, value => _wizard._p_PIT_O.ParentAs<PIT_37>()._p_145_zPIT11_user = value, " (PIT-11 poz. 122)", () => _wizard._p_PIT_O.ParentAs<PIT_37>().P_145_zPIT11_Validate(), PIT_37._field_p_145_zPIT11.Help),
new NullableDecimalWrapper(() => _wizard._p_PIT_O.ParentAs<PIT_37>().P_145_zPIT40A11A, value => _wizard._p_PIT_O.ParentAs<PIT_37>().P_145_zPIT40A11A = value, () => _wizard._p_PIT_O.ParentAs<PIT_37>()._p_145_zPIT40A11A_user, value => _wizard._p_PIT_O.ParentAs<PIT_37>()._p_145_zPIT40A11A_user = value, " (PIT-40A/11A poz. 53)", () => _wizard._p_PIT_O.ParentAs<PIT_37>().P_145_zPIT40A11A_Validate(), PIT_37._field_p_145_zPIT40A11A.Help),
null,
new NullableDecimalWrapperRead( () => _wizard._p_PIT_O.ParentAs<PIT_37>().P_145_SpolZdrow),
new NullableDecimalWrapper(() => _wizard._p_PIT_O.ParentAs<PIT_37>().P_145_SpolZdrowInne, value => _wizard._p_PIT_O.ParentAs<PIT_37>().P_145_SpolZdrowInne = value, () => _wizard._p_PIT_O.ParentAs<PIT_37>()._p_145_SpolZdrowInne_user, value => _wizard._p_PIT_O.ParentAs<PIT_37>()._p_145_SpolZdrowInne_user = value, () => _wizard._p_PIT_O.ParentAs<PIT_37>().P_145_SpolZdrowInne_Validate(), PIT_37._field_p_145_SpolZdrowInne.Help),
new NullableDecimalWrapperRead( () => _wizard._p_PIT_O.ParentAs<PIT_37>().P_145, () => _wizard._p_PIT_O.ParentAs<PIT_37>().P_145_Validate(), PIT_37._field_p_145.Help),
new NullableDecimalWrapper(() => _wizard._p_PIT_O.ParentAs<PIT_37>().P_145_SkladkiM, value => _wizard._p_PIT_O.ParentAs<PIT_37>().P_145_SkladkiM = value, () => _wizard._p_PIT_O.ParentAs<PIT_37>()._p_145_SkladkiM_user, value => _wizard._p_PIT_O.ParentAs<PIT_37>()._p_145_SkladkiM_user = value, () => _wizard._p_PIT_O.ParentAs<PIT_37>().P_145_SkladkiM_Validate()),
new BoolWrapperRead(() => _wizard._p_PIT_O.ParentAs<PIT_37>().P_145_CzyWspolnie),
new BoolWrapperRead( () => false),
new BoolWrapperRead( () => false),
_wizard._wizards)); break;
                }
            // Any key not listed above lands here. It makes no difference whether the key is
            // empty, misspelled or out of range.
            default:
               // An unknown field is reported as an error rather than ignored, so a new link in
               // the step must get a matching case here.
               throw new FieldNotFoundException(field, this);
         };
      }
   }
}
