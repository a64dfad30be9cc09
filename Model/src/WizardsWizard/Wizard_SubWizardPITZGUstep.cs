/*
 * Holds one sub-step of the wizard in which a country is chosen from a select list and a form
 * option is set through a checkbox and a radio enum, all stored in wrappers passed to the
 * constructor. The visibility flags combine the chosen country with a read-only hidden number, and
 * a single question form is built over this wizard. Commit, Rollback and ClearData detach the
 * current sub-wizard model, act on the three editable wrappers where needed, then regenerate the
 * PIT list and clear the coordinator cache.
 */
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using static Model.Forms.PIT_ZG;
using Model.Wizard;

namespace Model.WizardsWizard
{
  public class Wizard_SubWizardPITZGUstep : AWizard, IWizardSubWizard
  {
    internal IInternalWizard _wizards;
    internal SelectWrapper<SelectKrajNonPL> _p_Ustep_Wybierz_Kraj_Wrapper;
    internal BoolWrapper _p_Ustep_Formularz_PodamSamodzielnie_Wrapper;
    internal EnumWrapper<P_6_Ustep_radio> _p_Ustep_Formularz_Wybieram_Wrapper;
    /// <summary>
    /// Read-only hidden number compared against 8 and 9 below; it is never written, rolled back or
    /// cleared here.
    /// </summary>
    internal NullableDecimalWrapperRead _p_Ustep_Ukryty_UstepKraje_Wrapper;

    public Wizard_SubWizardPITZGUstep(SelectWrapper<SelectKrajNonPL> _p_Ustep_Wybierz_Kraj, BoolWrapper _p_Ustep_Formularz_PodamSamodzielnie, EnumWrapper<P_6_Ustep_radio> _p_Ustep_Formularz_Wybieram, NullableDecimalWrapperRead _p_Ustep_Ukryty_UstepKraje, IInternalWizard wizards)
    {
      _wizards = wizards;
      _p_Ustep_Wybierz_Kraj_Wrapper = _p_Ustep_Wybierz_Kraj;
      _p_Ustep_Formularz_PodamSamodzielnie_Wrapper = _p_Ustep_Formularz_PodamSamodzielnie;
      _p_Ustep_Formularz_Wybieram_Wrapper = _p_Ustep_Formularz_Wybieram;
      _p_Ustep_Ukryty_UstepKraje_Wrapper = _p_Ustep_Ukryty_UstepKraje;
      questionForms = new AQuestionForm[]
      {
      new QuestionForm_SubWizardPITZGUstep_Ustep(this)
      };
    }

    public SubWizardType GetSubWizardType()
    {
      return SubWizardType.WizardSubWizard;
    }

    public override void Commit(Customization customization)
    {
      _wizards.SetCurrentSubWizardModel(null);
      _wizards.GeneratePitList();
      _wizards.ClearCache();
    }

    /// <summary>
    /// The hidden number's wrapper is read-only and is left out of the rollback, as it is in
    /// ClearData.
    /// </summary>
    public override void Rollback()
    {
      _wizards.SetCurrentSubWizardModel(null);
      _p_Ustep_Wybierz_Kraj_Wrapper?.Rollback();
      _p_Ustep_Formularz_PodamSamodzielnie_Wrapper?.Rollback();
      _p_Ustep_Formularz_Wybieram_Wrapper?.Rollback();
      _wizards.GeneratePitList();
      _wizards.ClearCache();
    }

    public override void ClearData()
    {
      _wizards.SetCurrentSubWizardModel(null);
      _p_Ustep_Wybierz_Kraj_Wrapper?.ClearData();
      _p_Ustep_Formularz_PodamSamodzielnie_Wrapper?.ClearData();
      _p_Ustep_Formularz_Wybieram_Wrapper?.ClearData();
      _wizards.GeneratePitList();
      _wizards.ClearCache();
    }

    internal string _p_Ustep_Wybierz_Kraj
    {
      get => ((SelectWrapperRead<SelectKrajNonPL>)_p_Ustep_Wybierz_Kraj_Wrapper)?.GetValue();
      set => _p_Ustep_Wybierz_Kraj_Wrapper?.SetValue(value);
    }
    /// <summary>
    /// This flag and the next both require a chosen country, and the hidden number then selects
    /// between them: 8 for this one and 9 for P_OdliczenieProporcjonalne_Visible. At most one of
    /// them is true, and neither is when the number holds another value.
    /// </summary>
    internal bool P_WylaczenieZProgresja_Visible => !AWizard.EMPTY(_p_Ustep_Wybierz_Kraj) && _p_Ustep_Ukryty_UstepKraje == 8m;
    internal bool P_OdliczenieProporcjonalne_Visible => !AWizard.EMPTY(_p_Ustep_Wybierz_Kraj) && _p_Ustep_Ukryty_UstepKraje == 9m;
    internal bool P_Formularz_Visible => !AWizard.EMPTY(_p_Ustep_Wybierz_Kraj);
    internal bool _p_Ustep_Formularz_PodamSamodzielnie
    {
      get => ((BoolWrapperRead)_p_Ustep_Formularz_PodamSamodzielnie_Wrapper)?.GetValue() ?? false;
      set => _p_Ustep_Formularz_PodamSamodzielnie_Wrapper?.SetValue(value);
    }
    internal P_6_Ustep_radio _p_Ustep_Formularz_Wybieram
    {
      // Falls back to P_6_Ustep_radio.None when the wrapper is null, just as the bool above falls
      // back to false.
      get => ((EnumWrapperRead<P_6_Ustep_radio>)_p_Ustep_Formularz_Wybieram_Wrapper)?.GetValue() ?? P_6_Ustep_radio.None;
      set => _p_Ustep_Formularz_Wybieram_Wrapper?.SetValue(value);
    }
    /// <summary>
    /// The radio choice is offered only while the PodamSamodzielnie checkbox is set.
    /// </summary>
    internal bool P_Formularz_Wybieram_Visible => _p_Ustep_Formularz_PodamSamodzielnie;
    internal NullableDecimal _p_Ustep_Ukryty_UstepKraje => _p_Ustep_Ukryty_UstepKraje_Wrapper?.GetValue() ?? NullableDecimal.Empty;

    public override string Name => "";

    public override bool Enabled
    {
      get => questionForms.Any(qf => qf.Enabled);
      set { }
    }

    public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());

    public override IReadOnlyList<Common.Navigation.IAcSubElement> GetAcSubElements()
    {
      return questionForms;
    }
  }
}
