/*
 * Sub-wizard for additional contact data whose three answers live in StringWrapper objects passed
 * to the constructor, not in this class, so reads and writes reach state owned by the caller. The
 * internal string properties forward to each wrapper's GetValue and SetValue, and the one question
 * form edits the data through them. Rollback and ClearData ask each wrapper to undo or clear its
 * value before the shared wizard regenerates the PIT list and clears its cache. Commit leaves the
 * wrappers untouched.
 */
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Wizard;

namespace Model.WizardsWizard
{
  //C# {!code_po:ab1b!}
  //C# <WizardModelSubwizardClass tekst="Subwizard Dane dodatkowe ">;
  //C# "Wizard_" second="SubWizard_DaneDodatkowe" fourth="SubWizardDaneDodatkowe"
  public class Wizard_SubWizardDaneDodatkowe : AWizard, IWizardSubWizard, ISubWizard
  {
    /// <summary>
    /// Shared wizard used for the sub-wizard reset, PIT list regeneration and cache clearing.
    /// </summary>
    internal IInternalWizard _wizards;

    //C# {!code_po:ac7!}
    internal StringWrapper _p_Dane_Dodatkowe_Email_Wrapper;
    //C# <cs_fields_1_Wizard_SubWizard_WrapperType_aka>;
    internal StringWrapper _p_Dane_Dodatkowe_Telefon_Wrapper; // {!code_fields_1_Wizard_SubWizard_WrapperType_aka:c!}
    //C# </cs_fields_1_Wizard_SubWizard_WrapperType_aka>;

    internal StringWrapper _p_Dane_Dodatkowe_Dodatkowe_Wrapper; // {!code_fields_1_Wizard_SubWizard_WrapperType_aka:c!}

    /// <summary>
    /// Any wrapper may be null. Every use below goes through ?., so a null wrapper reads as null
    /// and ignores writes, rollbacks and clears.
    /// </summary>
    public Wizard_SubWizardDaneDodatkowe(StringWrapper _p_Dane_Dodatkowe_Email, StringWrapper _p_Dane_Dodatkowe_Telefon, StringWrapper _p_Dane_Dodatkowe_Dodatkowe, IInternalWizard wizards)
    {
      _wizards = wizards;
      _p_Dane_Dodatkowe_Email_Wrapper = _p_Dane_Dodatkowe_Email; // {!code_fields_1_Wizard_SubWizard_WrapperType!}
      _p_Dane_Dodatkowe_Telefon_Wrapper = _p_Dane_Dodatkowe_Telefon; // {!code_fields_1_Wizard_SubWizard_WrapperType!}
      _p_Dane_Dodatkowe_Dodatkowe_Wrapper = _p_Dane_Dodatkowe_Dodatkowe; // {!code_fields_1_Wizard_SubWizard_WrapperType!}
      questionForms = new AQuestionForm[]
      {
        new QuestionForm_SubWizardDaneDodatkowe_Dane(this),
      };
    }

    public SubWizardType GetSubWizardType()
    {
      // Always reports the WizardSubWizard kind.
      return SubWizardType.WizardSubWizard;
    }

    public override void Commit(Customization customization)
    {
      // Only resets the current sub-wizard and refreshes the PIT list and cache. The wrapper
      // values stay as edited.
      _wizards.SetCurrentSubWizardModel(null);
      _wizards.GeneratePitList();
      _wizards.ClearCache();
    }

    public override void Rollback()
    {
      _wizards.SetCurrentSubWizardModel(null);
      // Each wrapper restores its own value, and all three are reverted before the PIT list is
      // regenerated.
      _p_Dane_Dodatkowe_Email_Wrapper?.Rollback(); // {!code_fields_10_mm:1!}
      _p_Dane_Dodatkowe_Telefon_Wrapper?.Rollback(); // {!code_fields_10_mm:2!}
      _p_Dane_Dodatkowe_Dodatkowe_Wrapper?.Rollback(); // {!code_fields_10_mm:3!}
      _wizards.GeneratePitList();
      _wizards.ClearCache();
    }

    public override void ClearData()
    {
      // Unlike Wizard_STaxWay, there is no committed check here: the wrappers are always cleared
      // and the list is always regenerated.
      _wizards.SetCurrentSubWizardModel(null);
      //C# <ActionTag_SubWizard_ClearData>;
      //C# </ActionTag_SubWizard_ClearData>;
      _p_Dane_Dodatkowe_Email_Wrapper?.ClearData(); // {!code_fields_10_mm:a!}
      _p_Dane_Dodatkowe_Telefon_Wrapper?.ClearData(); // {!code_fields_10_mm:b!}
      _p_Dane_Dodatkowe_Dodatkowe_Wrapper?.ClearData(); // {!code_fields_10_mm:c!}
      _wizards.GeneratePitList();
      _wizards.ClearCache();
    }

    //C# {!code_po:dd1!}
    internal string _p_Dane_Dodatkowe_Email
    {
      get {
        // Null when no wrapper was supplied.
        return _p_Dane_Dodatkowe_Email_Wrapper?.GetValue(); // {!code_fields_11_mm:1:g!}
      }
      set {
        _p_Dane_Dodatkowe_Email_Wrapper?.SetValue(value); // {!code_fields_11_mm:1:s!}
      }
    }
    //C# <cs_fields_2_Wizard_SubWizard_PropertyType_aka>;
    internal string _p_Dane_Dodatkowe_Telefon
    {
      get {
        return _p_Dane_Dodatkowe_Telefon_Wrapper?.GetValue(); // {!code_fields_11_mm:1:g!}
      }
      set {
        _p_Dane_Dodatkowe_Telefon_Wrapper?.SetValue(value); // {!code_fields_11_mm:1:s!}
      }
    }
    //C# </cs_fields_2_Wizard_SubWizard_PropertyType_aka>;
    internal string _p_Dane_Dodatkowe_Dodatkowe // {!code_fields_2_Wizard_SubWizard_PropertyType_aka:c!}
    {
      get {
        return _p_Dane_Dodatkowe_Dodatkowe_Wrapper?.GetValue(); // {!code_fields_11_mm:1:g!}
      }
      set {
        _p_Dane_Dodatkowe_Dodatkowe_Wrapper?.SetValue(value); // {!code_fields_11_mm:1:s!}
      }
    }
    //C# </AttributeClassWrapper>;

    //C# {!code_po:dd2!}
    //C# <AcElementIWizard.>;
    //C# <AcElementIWizard.Name>;
    public override string Name => ""; // {!code_15:cc!}
    //C# </AcElementIWizard.Name>;

    //C# <AcElementIWizard.Enabled>;
    public override bool Enabled
    {
      get
      {
        // True when the single form is enabled. The empty setter ignores assignments.
        return questionForms.Any(qf => qf.Enabled); // {!code_17:ba!}
      }
      set
      {
      }
    }
    //C# </AcElementIWizard.Enabled>;

    //C# <AcElementIWizard.Clicked>;
    public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel()); // {!code_16:ba!}
    //C# </AcElementIWizard.Clicked>;

    //C# <AcElementIWizard.GetAcSubElements>;
    public override IReadOnlyList<IAcSubElement> GetAcSubElements()
    {
      // The question forms also serve as this sub-wizard's navigation sub-elements.
      return questionForms;
    }
    //C# </AcElementIWizard.GetAcSubElements>;

    //C# </AcElementIWizard.>;

    //C# <IWizard.>;
    //C# <IWizard.Serialize_Deserialize_As_DaneDodatkowe>;
    //C# </IWizard.Serialize_Deserialize_As_DaneDodatkowe>;
    //C# </IWizard.>;
  }
}
