/*
 * Supplies this wizard page's display name, enabled and current-page state, and its navigation
 * actions, forwarding movement and edit mode to the shared wizard collection in _wizard._wizards.
 * Next first resets a deduction flag whose section is hidden. It then checks only the fields in
 * visible sections and collects the results by section and field. If anything was collected, it
 * returns that dictionary and stays on the page; otherwise it advances and returns null. Back
 * moves without any checks.
 */
using System.Collections.Generic;
using Common.Wizards;
using Common.Custom;
using Model.Forms;
namespace Model.WizardsWizard
{
  public partial class QuestionForm_PIT_O_Ulga_prorodzinna: AQuestionForm
  {
    public override string Name
    {
      get
      {
        return "Ulga prorodzinna";
      }
    }

    public override bool Enabled
    {
      get
      {
        // A page that isn't visible always reports disabled, whatever the stored flag holds; the
        // setter only records the flag.
        return _enabled && this.Visible;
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
        // Reference comparison: true only when this very page instance is the one the shared
        // wizard collection reports as current.
        return this == _wizard._wizards.GetCurrentClassModel();
      }
    }

    public override Dictionary<string, string> Next(Customization customization)
    {
      // When its section is hidden, the additional-deduction flag is forced to false, so a value
      // chosen while it was shown does not stay set.
      if (!_wizard.P_DodatkoweOdliczenie_Visible)
        _wizard._p_Ulga_prorodzinna_DodatkoweOdliczenie_DodatkoweOdliczenie = false;
      // Keys take the form "section:field"; each check runs only when its section is visible, so
      // hidden sections never block Next.
      Dictionary<string, string> aChecks = new Dictionary<string, string>();
      if (_wizard.P_Dziecko1_Visible)
        AddValidateResult(aChecks, "Dziecko1:E_1_daneDziecka", _wizard._p_Ulga_prorodzinna_Dziecko1_E_1_daneDziecka_Validate());
      if (_wizard.P_Dziecko2_Visible)
        AddValidateResult(aChecks, "Dziecko2:E_2_daneDziecka", _wizard._p_PIT_O.P_E_2_daneDziecka_Validate());
      if (_wizard.P_Dziecko3_Visible)
        AddValidateResult(aChecks, "Dziecko3:E_3_daneDziecka", _wizard._p_PIT_O.P_E_3_daneDziecka_Validate());
      if (_wizard.P_Dziecko4_Visible)
        AddValidateResult(aChecks, "Dziecko4:E_4_daneDziecka", _wizard._p_PIT_O.P_E_4_daneDziecka_Validate());
      if (_wizard.P_Dziecko5_Visible)
        AddValidateResult(aChecks, "Dziecko5:E_5_daneDziecka", _wizard._p_PIT_O.P_E_5_daneDziecka_Validate());
      if (_wizard.P_Dziecko6_Visible)
        AddValidateResult(aChecks, "Dziecko6:E_6_daneDziecka", _wizard._p_PIT_O.P_E_6_daneDziecka_Validate());
      if (_wizard.P_Dziecko7_Visible)
        AddValidateResult(aChecks, "Dziecko7:E_7_daneDziecka", _wizard._p_PIT_O.P_E_7_daneDziecka_Validate());
      if (_wizard.P_Dziecko8_Visible)
        AddValidateResult(aChecks, "Dziecko8:E_8_daneDziecka", _wizard._p_PIT_O.P_E_8_daneDziecka_Validate());
      // If ParentAs returns null, the null-conditional call skips the validator and passes null to
      // AddValidateResult.
      if (_wizard.P_DodatkoweOdliczenieMelsarel36_Visible)
        AddValidateResult(aChecks, "DodatkoweOdliczenieMelsarel36:424_SpolZdrowInne", _wizard._p_PIT_O.ParentAs<PIT_36>()?.P_414_SpolZdrowInne_Validate());
      if (_wizard.P_DodatkoweOdliczenieMelsarel36_Visible)
        AddValidateResult(aChecks, "DodatkoweOdliczenieMelsarel36:424", _wizard._p_PIT_O.ParentAs<PIT_36>()?.P_414_Validate());
      if (_wizard.P_DodatkoweOdliczenieMalzonek36_Visible)
        AddValidateResult(aChecks, "DodatkoweOdliczenieMalzonek36:425_SpolZdrowInne", _wizard._p_PIT_O.ParentAs<PIT_36>()?.P_415_SpolZdrowInne_Validate());
      if (_wizard.P_DodatkoweOdliczenieMalzonek36_Visible)
        AddValidateResult(aChecks, "DodatkoweOdliczenieMalzonek36:425", _wizard._p_PIT_O.ParentAs<PIT_36>()?.P_415_Validate());
      if (_wizard.P_DodatkoweOdliczenieMelsarel37_Visible)
        AddValidateResult(aChecks, "DodatkoweOdliczenieMelsarel37:140_SpolZdrowInne", _wizard._p_PIT_O.ParentAs<PIT_37>()?.P_144_SpolZdrowInne_Validate());
      if (_wizard.P_DodatkoweOdliczenieMelsarel37_Visible)
        AddValidateResult(aChecks, "DodatkoweOdliczenieMelsarel37:140", _wizard._p_PIT_O.ParentAs<PIT_37>()?.P_144_Validate());
      if (_wizard.P_DodatkoweOdliczenieMalzonek37_Visible)
        AddValidateResult(aChecks, "DodatkoweOdliczenieMalzonek37:141_SpolZdrowInne", _wizard._p_PIT_O.ParentAs<PIT_37>()?.P_145_SpolZdrowInne_Validate());
      if (_wizard.P_DodatkoweOdliczenieMalzonek37_Visible)
        AddValidateResult(aChecks, "DodatkoweOdliczenieMalzonek37:141", _wizard._p_PIT_O.ParentAs<PIT_37>()?.P_145_Validate());
      // Any collected entry stops navigation: the caller gets the dictionary and the wizard stays
      // on this page.
      if (aChecks.Count > 0)
        return aChecks;
      // Reached only when nothing was collected; the null return tells the caller the move
      // succeeded.
      _wizard._wizards.Next(customization);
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
        // Edit availability and EnableEdit are passed straight through to the shared wizard
        // collection.
        return _wizard._wizards.EnableEditAvailable;
      }
    }

    public override void EnableEdit()
    {
      _wizard._wizards.EnableEdit();
    }
  }
}
