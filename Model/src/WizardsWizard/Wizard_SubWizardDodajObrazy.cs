/*
 * Holds the one DodajObrazy question form and the source file path it edits, and links both to the
 * shared wizard state. Commit, Rollback and ClearData close the sub-wizard the same way: no
 * current sub-wizard, a regenerated PIT list and a cleared cache.
 */
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Wizard;

namespace Model.WizardsWizard;

public class Wizard_SubWizardDodajObrazy : AWizard, IWizardSubWizard, ISubWizard
{
   internal IInternalWizard  _wizards;
   internal AWizard          BaseWizard     { get; }
   internal IInternalWizard  WizardWizard   { get; }

   /// <summary>
   /// Calls the one-argument constructor first, so _wizards and questionForms are set before
   /// BaseWizard and WizardWizard. Built through that constructor alone, these two stay null, yet
   /// the form's Rodzaj and SetOcrResponse read them.
   /// </summary>
   public Wizard_SubWizardDodajObrazy(AWizard wizard, IInternalWizard wizards) : this(wizards)
   {
      BaseWizard   = wizard;
      WizardWizard = wizards;
   }

   internal string[] _p_DodajObrazy_Dane_Perform_Validate()
   {
      // Returns no validation messages for the button.
      return [];
   }

   public Wizard_SubWizardDodajObrazy(IInternalWizard wizards)
   {
      _wizards       = wizards;
      questionForms  = [new QuestionForm_SubWizardDodajObrazy_DodajObrazy(this)];
   }

   public SubWizardType GetSubWizardType() =>
      SubWizardType.OcrSubWizard;

   public override void Commit(Customization customization)
   {
      _wizards.SetCurrentSubWizardModel(null);
      _wizards.GeneratePitList();
      _wizards.ClearCache();
   }

   public override void Rollback()
   {
      _wizards.SetCurrentSubWizardModel(null);
      _wizards.GeneratePitList();
      _wizards.ClearCache();
   }

   public override void ClearData()
   {
      _wizards.SetCurrentSubWizardModel(null);
      _wizards.GeneratePitList();
      _wizards.ClearCache();
   }

   internal string _p_DodajObrazy_Dane_SourceFile { get; set; }

   internal bool P_Dane_Perform_Visible
   {
      get
      {
         // True once the source file is non-empty by EMPTY. Until then the button stays hidden.
         return !EMPTY(_p_DodajObrazy_Dane_SourceFile);
      }
   }

   public override string Name => "";

   public override bool Enabled
   {
      // Derived from the question forms. The setter ignores the value it is given.
      get => questionForms.Any(qf => qf.Enabled);
      set
      {
      }
   }

   public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());
   public override IReadOnlyList<IAcSubElement> GetAcSubElements() => questionForms;
}
