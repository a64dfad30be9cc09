/*
 * Backs a wizard step with two editable amounts, PodatekZGroszami and PodatekCalkowity, kept in
 * nullable wrappers supplied by its creator. Each amount is exposed to the step's single question
 * form as a parsed value and as the user's text. Commit, Rollback and ClearData each detach the
 * step from the parent wizard, then regenerate the parent's PIT list and clear its cache. Rollback
 * first restores both wrappers and ClearData first wipes them.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Wizard;

namespace Model.WizardsWizard;

public class Wizard_SubWizardZryczaltowanyDochodowy : AWizard, IWizardSubWizard
{
    #region Model Wrappers

    /// <summary>
    /// Parent wizard that receives every detach, list rebuild and cache clear.
    /// </summary>
    internal IInternalWizard _wizards;

    /// <summary>
    /// A null wrapper makes its value read as NullableDecimal.Empty and its text as null, and makes
    /// writes do nothing.
    /// </summary>
    internal NullableDecimalWrapper? _p_Zryczaltowany_Dochodowy_PodatekZGroszami_Wrapper;

    internal NullableDecimalWrapper? _p_Zryczaltowany_Dochodowy_PodatekCalkowity_Wrapper;

    public Wizard_SubWizardZryczaltowanyDochodowy(
        NullableDecimalWrapper? _p_Zryczaltowany_Dochodowy_PodatekZGroszami,
        NullableDecimalWrapper? _p_Zryczaltowany_Dochodowy_PodatekCalkowity,
        IInternalWizard wizards)
    {
        this._wizards = wizards;
        this._p_Zryczaltowany_Dochodowy_PodatekZGroszami_Wrapper = _p_Zryczaltowany_Dochodowy_PodatekZGroszami;
        this._p_Zryczaltowany_Dochodowy_PodatekCalkowity_Wrapper = _p_Zryczaltowany_Dochodowy_PodatekCalkowity;
        questionForms = new AQuestionForm[]
        {
            new QuestionForm_SubWizardZryczaltowanyDochodowy_Zryczaltowany(this),
        };
    }

    public SubWizardType GetSubWizardType() => SubWizardType.WizardSubWizard;

    #endregion

    #region ISubWizard

    public override void Commit(Customization customization)
    {
        _wizards.SetCurrentSubWizardModel(null);
        _wizards.GeneratePitList();
        _wizards.ClearCache();
    }

    /// <summary>
    /// Both wrappers are restored before GeneratePitList runs, so the rebuilt list sees the
    /// restored amounts.
    /// </summary>
    public override void Rollback()
    {
        _wizards.SetCurrentSubWizardModel(null);
        _p_Zryczaltowany_Dochodowy_PodatekZGroszami_Wrapper?.Rollback();
        _p_Zryczaltowany_Dochodowy_PodatekCalkowity_Wrapper?.Rollback();
        _wizards.GeneratePitList();
        _wizards.ClearCache();
    }

    public override void ClearData()
    {
        _wizards.SetCurrentSubWizardModel(null);
        _p_Zryczaltowany_Dochodowy_PodatekZGroszami_Wrapper?.ClearData();
        _p_Zryczaltowany_Dochodowy_PodatekCalkowity_Wrapper?.ClearData();
        _wizards.GeneratePitList();
        _wizards.ClearCache();
    }

    #endregion

    #region Model

    internal string? _p_Zryczaltowany_Dochodowy_PodatekZGroszami_user
    {
        get => _p_Zryczaltowany_Dochodowy_PodatekZGroszami_Wrapper?.GetValueUser();
        set => _p_Zryczaltowany_Dochodowy_PodatekZGroszami_Wrapper?.SetValueUser(value);
    }

    internal NullableDecimal _p_Zryczaltowany_Dochodowy_PodatekZGroszami
    {
        get => _p_Zryczaltowany_Dochodowy_PodatekZGroszami_Wrapper?.GetValue() ?? NullableDecimal.Empty;
        set => _p_Zryczaltowany_Dochodowy_PodatekZGroszami_Wrapper?.SetValue(value);
    }

    internal string? _p_Zryczaltowany_Dochodowy_PodatekCalkowity_user
    {
        get => _p_Zryczaltowany_Dochodowy_PodatekCalkowity_Wrapper?.GetValueUser();
        set => _p_Zryczaltowany_Dochodowy_PodatekCalkowity_Wrapper?.SetValueUser(value);
    }

    internal NullableDecimal _p_Zryczaltowany_Dochodowy_PodatekCalkowity
    {
        get => _p_Zryczaltowany_Dochodowy_PodatekCalkowity_Wrapper?.GetValue() ?? NullableDecimal.Empty;
        set => _p_Zryczaltowany_Dochodowy_PodatekCalkowity_Wrapper?.SetValue(value);
    }

    public override string Name => "";

    /// <summary>
    /// Derived from the forms; the setter ignores its value.
    /// </summary>
    public override bool Enabled
    {
        get => questionForms.Any(qf => qf.Enabled);
        set { }
    }

    /// <summary>
    /// True when the parent's current class model equals one of this step's forms.
    /// </summary>
    public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());

    public override IReadOnlyList<IAcSubElement> GetAcSubElements() => questionForms;

    #endregion
}
