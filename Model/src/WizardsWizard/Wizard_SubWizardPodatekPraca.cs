/*
 * Defines a sub-wizard for advance tax withheld on income from work. It holds wrappers for three
 * editable amounts, a read-only total and three hidden inputs, and exposes them as properties for
 * its single question form. The form reads and writes values through these properties, never
 * through the wrappers directly. Commit, Rollback and ClearData each detach the current sub-wizard
 * model, then regenerate the PIT list and clear the shared cache. Visibility of the age-specific
 * amounts comes from the hidden flags combined with the stored amounts.
 */
using System.Collections.Generic;
using System.Linq;
using Common.Forms;
using Common.Wizards;
using Model.Wizard;


namespace Model.WizardsWizard;

// >>> DO NOT MODIFY MANUALLY THIS CLASS <<<

// wizard sub wizard definition
public class Wizard_SubWizardPodatekPraca : AWizard, IWizardSubWizard, ISubWizard
{
    #region constructor & fields
    /// <summary>
    /// Shared wizard that this sub-wizard and its form use for the current model, navigation, PIT
    /// list generation and the cache.
    /// </summary>
    internal IInternalWizard _wizards;

    /// <summary>
    /// Any wrapper may be null. The properties below then return empty values or false, and their
    /// setters do nothing.
    /// </summary>
    internal NullableDecimalWrapper? _p_PodatekPraca_ZaliczkiPraca_zPIT11_Wrapper;
    internal NullableDecimalWrapper? _p_PodatekPraca_ZaliczkiPraca_zPIT11_26_Wrapper;
    internal NullableDecimalWrapper? _p_PodatekPraca_ZaliczkiPraca_zPIT11_E_Wrapper;
    internal NullableDecimalWrapperRead? _p_PodatekPraca_ZaliczkiPraca_Suma_Wrapper;
    internal EnumWrapperRead<Rodzaj> _p_PodatekPraca_Ukryty_Rodzaj_Wrapper;
    internal BoolWrapperRead? _p_PodatekPraca_Ukryty_CzyMlodzi_Wrapper;
    internal BoolWrapperRead? _p_PodatekPraca_Ukryty_CzySenior_Wrapper;

    public Wizard_SubWizardPodatekPraca(NullableDecimalWrapper _p_PodatekPraca_ZaliczkiPraca_zPIT11, NullableDecimalWrapper _p_PodatekPraca_ZaliczkiPraca_zPIT11_26, NullableDecimalWrapper _p_PodatekPraca_ZaliczkiPraca_zPIT11_E, NullableDecimalWrapperRead _p_PodatekPraca_ZaliczkiPraca_Suma, EnumWrapperRead<Rodzaj> _p_PodatekPraca_Ukryty_Rodzaj, BoolWrapperRead? _p_PodatekPraca_Ukryty_CzyMlodzi, BoolWrapperRead? _p_PodatekPraca_Ukryty_CzySenior, IInternalWizard wizards)
    {
        this._wizards = wizards;
            this._p_PodatekPraca_ZaliczkiPraca_zPIT11_Wrapper = _p_PodatekPraca_ZaliczkiPraca_zPIT11;
            this._p_PodatekPraca_ZaliczkiPraca_zPIT11_26_Wrapper = _p_PodatekPraca_ZaliczkiPraca_zPIT11_26;
            this._p_PodatekPraca_ZaliczkiPraca_zPIT11_E_Wrapper = _p_PodatekPraca_ZaliczkiPraca_zPIT11_E;
            this._p_PodatekPraca_ZaliczkiPraca_Suma_Wrapper = _p_PodatekPraca_ZaliczkiPraca_Suma;
            this._p_PodatekPraca_Ukryty_Rodzaj_Wrapper = _p_PodatekPraca_Ukryty_Rodzaj;
            this._p_PodatekPraca_Ukryty_CzyMlodzi_Wrapper = _p_PodatekPraca_Ukryty_CzyMlodzi;
            this._p_PodatekPraca_Ukryty_CzySenior_Wrapper = _p_PodatekPraca_Ukryty_CzySenior;
        // Exactly one question form is created, and it is bound to this instance. Enabled, Clicked
        // and GetAcSubElements all work over this array.
        questionForms = new AQuestionForm[] { new QuestionForm_SubWizardPodatekPraca_PodatekPraca(this) };
    }

    #endregion constructor & fields

    #region IWizardSubWizard
    // type of sub wizard (SubWizardType.WizardSubWizard - replace current value, SubWizardType.ManyChoice - add choice & return false)
    public SubWizardType GetSubWizardType()
    {
        return SubWizardType.WizardSubWizard;
    }
    #endregion IWizardSubWizard

    #region wizard base methods
    /// <summary>
    /// Commit keeps the edited values as they are. It only detaches the current model, then
    /// rebuilds the PIT list and clears the cache so later reads reflect the edits.
    /// </summary>
    public override void Commit(Common.Custom.Customization customization)
    {
        _wizards.SetCurrentSubWizardModel(null);

        _wizards.GeneratePitList();
        _wizards.ClearCache();
    }

    /// <summary>
    /// Only the three editable wrappers are rolled back. The total and the hidden inputs are
    /// read-only wrappers and are left as they are.
    /// </summary>
    public override void Rollback()
    {
        _wizards.SetCurrentSubWizardModel(null);
        _p_PodatekPraca_ZaliczkiPraca_zPIT11_Wrapper?.Rollback();
        _p_PodatekPraca_ZaliczkiPraca_zPIT11_26_Wrapper?.Rollback();
        _p_PodatekPraca_ZaliczkiPraca_zPIT11_E_Wrapper?.Rollback();

        _wizards.GeneratePitList();
        _wizards.ClearCache();
    }

    /// <summary>
    /// Same order as Rollback, but the three editable wrappers are emptied instead of being
    /// restored.
    /// </summary>
    public override void ClearData()
    {
        _wizards.SetCurrentSubWizardModel(null);
        _p_PodatekPraca_ZaliczkiPraca_zPIT11_Wrapper?.ClearData();
        _p_PodatekPraca_ZaliczkiPraca_zPIT11_26_Wrapper?.ClearData();
        _p_PodatekPraca_ZaliczkiPraca_zPIT11_E_Wrapper?.ClearData();

        _wizards.GeneratePitList();
        _wizards.ClearCache();
    }

    #endregion wizard base methods

    #region reduced fields

    /// <summary>
    /// Heading text with the result of Rodzaj's KtoCo appended in parentheses.
    /// </summary>
    internal string P_ZaliczkiPraca_DisplayText => "Zaliczki pobrane przez płatnika od przychodów z pracy (" + _p_PodatekPraca_Ukryty_Rodzaj.KtoCo() + ")";

/// <summary>
/// Raw user text kept next to the parsed amount. With no wrapper, the getter gives null and the
/// setter is ignored.
/// </summary>
internal string _p_PodatekPraca_ZaliczkiPraca_zPIT11_user
{
	get => _p_PodatekPraca_ZaliczkiPraca_zPIT11_Wrapper?.GetValueUser(); 
	set => _p_PodatekPraca_ZaliczkiPraca_zPIT11_Wrapper?.SetValueUser(value); 
}
internal NullableDecimal _p_PodatekPraca_ZaliczkiPraca_zPIT11
{
	// Falls back to NullableDecimal.Empty when the wrapper is missing, so callers never receive
	// null.
	get => _p_PodatekPraca_ZaliczkiPraca_zPIT11_Wrapper?.GetValue() ?? NullableDecimal.Empty; 
	set => _p_PodatekPraca_ZaliczkiPraca_zPIT11_Wrapper?.SetValue(value); 
}
internal string _p_PodatekPraca_ZaliczkiPraca_zPIT11_26_user
{
	get => _p_PodatekPraca_ZaliczkiPraca_zPIT11_26_Wrapper?.GetValueUser(); 
	set => _p_PodatekPraca_ZaliczkiPraca_zPIT11_26_Wrapper?.SetValueUser(value); 
}
internal NullableDecimal _p_PodatekPraca_ZaliczkiPraca_zPIT11_26
{
	get => _p_PodatekPraca_ZaliczkiPraca_zPIT11_26_Wrapper?.GetValue() ?? NullableDecimal.Empty; 
	set => _p_PodatekPraca_ZaliczkiPraca_zPIT11_26_Wrapper?.SetValue(value); 
}
/// <summary>
/// Visible when the hidden under-26 flag is set or a positive amount is already stored. For
/// example, a flag of false with a stored 150 still shows the field, so an entered amount never
/// disappears from view.
/// </summary>
internal bool P_ZaliczkiPraca_zPIT11_26_Visible => _p_PodatekPraca_Ukryty_CzyMlodzi || _p_PodatekPraca_ZaliczkiPraca_zPIT11_26 > decimal.Zero;
internal string _p_PodatekPraca_ZaliczkiPraca_zPIT11_E_user
{
	get => _p_PodatekPraca_ZaliczkiPraca_zPIT11_E_Wrapper?.GetValueUser(); 
	set => _p_PodatekPraca_ZaliczkiPraca_zPIT11_E_Wrapper?.SetValueUser(value); 
}
internal NullableDecimal _p_PodatekPraca_ZaliczkiPraca_zPIT11_E
{
	get => _p_PodatekPraca_ZaliczkiPraca_zPIT11_E_Wrapper?.GetValue() ?? NullableDecimal.Empty; 
	set => _p_PodatekPraca_ZaliczkiPraca_zPIT11_E_Wrapper?.SetValue(value); 
}
/// <summary>
/// Same rule as the under-26 field, driven by the hidden senior flag.
/// </summary>
internal bool P_ZaliczkiPraca_zPIT11_E_Visible => _p_PodatekPraca_Ukryty_CzySenior || _p_PodatekPraca_ZaliczkiPraca_zPIT11_E > decimal.Zero;
internal NullableDecimal _p_PodatekPraca_ZaliczkiPraca_Suma => _p_PodatekPraca_ZaliczkiPraca_Suma_Wrapper?.GetValue() ?? NullableDecimal.Empty; 
/// <summary>
/// Read straight from the wrapper with no fallback, unlike the other hidden inputs.
/// </summary>
internal Rodzaj _p_PodatekPraca_Ukryty_Rodzaj => _p_PodatekPraca_Ukryty_Rodzaj_Wrapper.GetValue(); 
/// <summary>
/// A missing wrapper counts as false, so the matching field then shows only when it already holds a
/// positive amount.
/// </summary>
internal bool _p_PodatekPraca_Ukryty_CzyMlodzi => _p_PodatekPraca_Ukryty_CzyMlodzi_Wrapper?.GetValue() ?? false; 
internal bool _p_PodatekPraca_Ukryty_CzySenior => _p_PodatekPraca_Ukryty_CzySenior_Wrapper?.GetValue() ?? false;
    #endregion reduced fields


    #region ISubWizard
    // empty name - not visible in active view
    public override string Name => "";

    public override bool Enabled
    {
        // Enabled is derived from the question form; the setter discards any value assigned to it.
        get => questionForms.Any(qf => qf.Enabled); // note: only one wizard form in sub wizard
        set { }
    }

    public override bool Clicked
    {
        // True while this sub-wizard's form is the shared wizard's current model.
        get => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());
    }

    public override IReadOnlyList<Common.Navigation.IAcSubElement> GetAcSubElements()
    {
        // Exposes the question forms as this sub-wizard's navigation sub-elements.
        return questionForms;
    }
    #endregion ISubWizard
}
