/*
 * Holds the answers for one sub-wizard about income for which costs were deducted under the
 * article cited in its prompts: a yes/no flag, an amount, four relief flags and three age-bracket
 * amounts. Each answer lives in a wrapper passed in by the caller. Typed properties read and write
 * through those wrappers. Visibility properties decide which questions the single question form
 * shows, and prompt texts are built from the hidden Rodzaj value. Commit, Rollback and ClearData
 * all detach the sub-wizard from the parent, then regenerate the parent's PIT list and clear its
 * cache, so derived results follow the new answers.
 */
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.Extensions;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Wizard;

namespace Model.WizardsWizard;

/// <summary>
/// A sub-wizard with exactly one question form, built in the constructor and shared through
/// GetAcSubElements, Enabled and Clicked.
/// </summary>
public class Wizard_SubWizardPrzychodyPracaAutorskie : AWizard, IWizardSubWizard
{
    #region private

    /// <summary>
    /// Parent wizard, used to reset the current sub-wizard model, regenerate the PIT list, clear
    /// the cache and find the current class model.
    /// </summary>
    internal IInternalWizard _wizards;

    internal BoolWrapper _p_PrzychodyAutorskie_Czy_Autorskie_Wrapper;

    /// <summary>
    /// Despite the flag-like name, this holds a nullable decimal with both a user-text view and a
    /// parsed view, exposed by the two properties further down.
    /// </summary>
    internal NullableDecimalWrapper _p_PrzychodyAutorskie_Czy_zPIT11_Wrapper;

    internal BoolWrapper _p_PrzychodyAutorskie_Czy_UlgaMlodzi_Wrapper;

    internal BoolWrapper _p_PrzychodyAutorskie_Czy_UlgaPowrot_Wrapper;

    internal BoolWrapper _p_PrzychodyAutorskie_Czy_UlgaRodziny_Wrapper;

    internal BoolWrapper _p_PrzychodyAutorskie_Czy_UlgaSenior_Wrapper;

    internal NullableDecimalWrapper _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_26_Wrapper;

    internal NullableDecimalWrapper _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_E_Wrapper;

    internal NullableDecimalWrapper _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_Ez_Wrapper;

    /// <summary>
    /// Read-only computed amount: it is only read, never rolled back or cleared here.
    /// </summary>
    internal NullableDecimalWrapperRead _p_PrzychodyAutorskie_PrzychodyRazem_PrzychodZwolniony_Wrapper;

    internal NullableDecimalWrapperRead _p_PrzychodyAutorskie_PrzychodyRazem_PrzychodOpodatkowany_Wrapper;

    /// <summary>
    /// Supplies the grammatical forms used by every display text; unlike the other wrappers it is
    /// dereferenced without a null check.
    /// </summary>
    internal EnumWrapperRead<Rodzaj> _p_PrzychodyAutorskie_Ukryty_Rodzaj_Wrapper;

    #endregion

    /// <summary>
    /// Any editable or read-only wrapper may be null, because every access to those uses ?. and
    /// falls back to a default. A null Rodzaj wrapper throws as soon as a display text or the
    /// Rodzaj property is read.
    /// </summary>
    public Wizard_SubWizardPrzychodyPracaAutorskie(BoolWrapper _p_PrzychodyAutorskie_Czy_Autorskie, NullableDecimalWrapper _p_PrzychodyAutorskie_Czy_zPIT11, BoolWrapper _p_PrzychodyAutorskie_Czy_UlgaMlodzi, BoolWrapper _p_PrzychodyAutorskie_Czy_UlgaPowrot, BoolWrapper _p_PrzychodyAutorskie_Czy_UlgaRodziny, BoolWrapper _p_PrzychodyAutorskie_Czy_UlgaSenior, NullableDecimalWrapper _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_26, NullableDecimalWrapper _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_E, NullableDecimalWrapper _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_Ez, NullableDecimalWrapperRead _p_PrzychodyAutorskie_PrzychodyRazem_PrzychodZwolniony, NullableDecimalWrapperRead _p_PrzychodyAutorskie_PrzychodyRazem_PrzychodOpodatkowany, EnumWrapperRead<Rodzaj> _p_PrzychodyAutorskie_Ukryty_Rodzaj, IInternalWizard wizards)
    {
        _wizards = wizards;
        _p_PrzychodyAutorskie_Czy_Autorskie_Wrapper = _p_PrzychodyAutorskie_Czy_Autorskie;
        _p_PrzychodyAutorskie_Czy_zPIT11_Wrapper = _p_PrzychodyAutorskie_Czy_zPIT11;
        _p_PrzychodyAutorskie_Czy_UlgaMlodzi_Wrapper = _p_PrzychodyAutorskie_Czy_UlgaMlodzi;
        _p_PrzychodyAutorskie_Czy_UlgaPowrot_Wrapper = _p_PrzychodyAutorskie_Czy_UlgaPowrot;
        _p_PrzychodyAutorskie_Czy_UlgaRodziny_Wrapper = _p_PrzychodyAutorskie_Czy_UlgaRodziny;
        _p_PrzychodyAutorskie_Czy_UlgaSenior_Wrapper = _p_PrzychodyAutorskie_Czy_UlgaSenior;
        _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_26_Wrapper = _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_26;
        _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_E_Wrapper = _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_E;
        _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_Ez_Wrapper = _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_Ez;
        _p_PrzychodyAutorskie_PrzychodyRazem_PrzychodZwolniony_Wrapper = _p_PrzychodyAutorskie_PrzychodyRazem_PrzychodZwolniony;
        _p_PrzychodyAutorskie_PrzychodyRazem_PrzychodOpodatkowany_Wrapper = _p_PrzychodyAutorskie_PrzychodyRazem_PrzychodOpodatkowany;
        _p_PrzychodyAutorskie_Ukryty_Rodzaj_Wrapper = _p_PrzychodyAutorskie_Ukryty_Rodzaj;
        // Built last so the form receives this instance with every wrapper field already assigned.
        questionForms = [
            new QuestionForm_SubWizardPrzychodyPracaAutorskie_PrzychodyAutorskie(this)
        ];
    }

    public SubWizardType GetSubWizardType() => SubWizardType.WizardSubWizard;

    /// <summary>
    /// Saves nothing itself, because values were already written into the wrappers as they were
    /// edited. The customization argument is unused. The step order is detach, then rebuild the PIT
    /// list, then drop cached results.
    /// </summary>
    public override void Commit(Common.Custom.Customization customization)
    {
        _wizards.SetCurrentSubWizardModel(null);
        _wizards.GeneratePitList();
        _wizards.ClearCache();
    }

    /// <summary>
    /// Only the nine editable wrappers are rolled back; the two computed amounts and Rodzaj are
    /// left as they are. GeneratePitList runs after the rollbacks so the list is rebuilt from the
    /// restored values, and ClearCache then drops results computed from the discarded ones.
    /// </summary>
    public override void Rollback()
    {
        _wizards.SetCurrentSubWizardModel(null);
        _p_PrzychodyAutorskie_Czy_Autorskie_Wrapper?.Rollback();
        _p_PrzychodyAutorskie_Czy_zPIT11_Wrapper?.Rollback();
        _p_PrzychodyAutorskie_Czy_UlgaMlodzi_Wrapper?.Rollback();
        _p_PrzychodyAutorskie_Czy_UlgaPowrot_Wrapper?.Rollback();
        _p_PrzychodyAutorskie_Czy_UlgaRodziny_Wrapper?.Rollback();
        _p_PrzychodyAutorskie_Czy_UlgaSenior_Wrapper?.Rollback();
        _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_26_Wrapper?.Rollback();
        _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_E_Wrapper?.Rollback();
        _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_Ez_Wrapper?.Rollback();
        _wizards.GeneratePitList();
        _wizards.ClearCache();
    }

    /// <summary>
    /// Same sequence as Rollback, but each editable wrapper is emptied instead of restored, and the
    /// read-only wrappers stay untouched.
    /// </summary>
    public override void ClearData()
    {
        _wizards.SetCurrentSubWizardModel(null);
        _p_PrzychodyAutorskie_Czy_Autorskie_Wrapper?.ClearData();
        _p_PrzychodyAutorskie_Czy_zPIT11_Wrapper?.ClearData();
        _p_PrzychodyAutorskie_Czy_UlgaMlodzi_Wrapper?.ClearData();
        _p_PrzychodyAutorskie_Czy_UlgaPowrot_Wrapper?.ClearData();
        _p_PrzychodyAutorskie_Czy_UlgaRodziny_Wrapper?.ClearData();
        _p_PrzychodyAutorskie_Czy_UlgaSenior_Wrapper?.ClearData();
        _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_26_Wrapper?.ClearData();
        _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_E_Wrapper?.ClearData();
        _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_Ez_Wrapper?.ClearData();
        _wizards.GeneratePitList();
        _wizards.ClearCache();
    }

    #region display texts
    /// <summary>
    /// Every text is rebuilt on each read from the current Rodzaj, so a change of Rodzaj shows up
    /// at once without any refresh.
    /// </summary>
    internal string P_Czy_DisplayText => "Przychody z pracy, do których zastosowano odliczenie kosztów uzyskania przychodów na podstawie art. 22 ust. 9 pkt. 3 ustawy - " + _p_PrzychodyAutorskie_Ukryty_Rodzaj.KtoCo();
    internal string P_Czy_zPIT11_DisplayText => "Podaj sumę kwot przychodów " + _p_PrzychodyAutorskie_Ukryty_Rodzaj.KogoCzego();
    internal string P_Czy_UlgaMlodzi_DisplayText => "zaznacz, jeżeli " + _p_PrzychodyAutorskie_Ukryty_Rodzaj.KtoCo() + " otrzymywał przychody do ukończenia 26. roku życia";
    internal string P_Czy_UlgaPowrot_DisplayText => "zaznacz, jeżeli " + _p_PrzychodyAutorskie_Ukryty_Rodzaj.KtoCo() + " korzysta z ulgi na powrót";
    internal string P_Czy_UlgaRodziny_DisplayText => "zaznacz, jeżeli " + _p_PrzychodyAutorskie_Ukryty_Rodzaj.KtoCo() + " korzysta z ulgi dla rodzin 4+";
    internal string P_Czy_UlgaSenior_DisplayText => "zaznacz, jeżeli " + _p_PrzychodyAutorskie_Ukryty_Rodzaj.KtoCo() + " otrzymywał przychody od ukończenia wieku emerytalnego";
    internal string P_PrzychodyRazem_DisplayText => "Przychody " + _p_PrzychodyAutorskie_Ukryty_Rodzaj.KogoCzego() + " z pracy, do których zastosowano odliczenie kosztów uzyskania przychodów na podstawie art. 22 ust. 9 pkt. 3 ustawy, do ukończenia 26. roku życia";
    internal string P_PrzychodyRazem_zPIT11_26_DisplayText => "Podaj sumę kwot przychodów " + _p_PrzychodyAutorskie_Ukryty_Rodzaj.KogoCzego() + " do ukończenia 26. roku życia";
    internal string P_PrzychodyRazem_zPIT11_E_DisplayText => "Podaj sumę kwot przychodów " + _p_PrzychodyAutorskie_Ukryty_Rodzaj.KogoCzego() + " od ukończenia wieku emerytalnego";
    internal string P_PrzychodyRazem_zPIT11_Ez_DisplayText => "Wskaż jaka wartość kwot przychodów " + _p_PrzychodyAutorskie_Ukryty_Rodzaj.KogoCzego() + " od ukończenia wieku emerytalnego podlega uldze dla pracujących seniorów. Zwyczajowo będzie to ta sama wartość co w wierszu powyżej";
    internal string P_PrzychodyRazem_PrzychodZwolniony_DisplayText => "Przychody " + _p_PrzychodyAutorskie_Ukryty_Rodzaj.KogoCzego() + " zwolnione od podatku:";
    internal string P_PrzychodyRazem_PrzychodOpodatkowany_DisplayText => "Przychody " + _p_PrzychodyAutorskie_Ukryty_Rodzaj.KogoCzego() + " podlegające opodatkowaniu wg skali podatkowej:";
    #endregion

    #region p props

    /// <summary>
    /// A null wrapper reads as false, and assignments to it are silently dropped; the other bool
    /// answers below work the same way.
    /// </summary>
    internal bool _p_PrzychodyAutorskie_Czy_Autorskie
    {
        get => _p_PrzychodyAutorskie_Czy_Autorskie_Wrapper?.GetValue() ?? default;
        set => _p_PrzychodyAutorskie_Czy_Autorskie_Wrapper?.SetValue(value);
    }

    /// <summary>
    /// Raw text as typed by the user; the NullableDecimal property below reads the parsed value
    /// from the same wrapper.
    /// </summary>
    internal string? _p_PrzychodyAutorskie_Czy_zPIT11_user
    {
        get => _p_PrzychodyAutorskie_Czy_zPIT11_Wrapper?.GetValueUser();
        set => _p_PrzychodyAutorskie_Czy_zPIT11_Wrapper?.SetValueUser(value);
    }

    /// <summary>
    /// A null wrapper reads as NullableDecimal.Empty, and setting it does nothing.
    /// </summary>
    internal NullableDecimal _p_PrzychodyAutorskie_Czy_zPIT11
    {
        get => _p_PrzychodyAutorskie_Czy_zPIT11_Wrapper?.GetValue() ?? NullableDecimal.Empty;
        set => _p_PrzychodyAutorskie_Czy_zPIT11_Wrapper?.SetValue(value);
    }

    internal bool _p_PrzychodyAutorskie_Czy_UlgaMlodzi
    {
        get => _p_PrzychodyAutorskie_Czy_UlgaMlodzi_Wrapper?.GetValue() ?? default;
        set => _p_PrzychodyAutorskie_Czy_UlgaMlodzi_Wrapper?.SetValue(value);
    }

    internal bool _p_PrzychodyAutorskie_Czy_UlgaPowrot
    {
        get => _p_PrzychodyAutorskie_Czy_UlgaPowrot_Wrapper?.GetValue() ?? default;
        set => _p_PrzychodyAutorskie_Czy_UlgaPowrot_Wrapper?.SetValue(value);
    }

    internal bool _p_PrzychodyAutorskie_Czy_UlgaRodziny
    {
        get => _p_PrzychodyAutorskie_Czy_UlgaRodziny_Wrapper?.GetValue() ?? default;
        set => _p_PrzychodyAutorskie_Czy_UlgaRodziny_Wrapper?.SetValue(value);
    }

    internal bool _p_PrzychodyAutorskie_Czy_UlgaSenior
    {
        get => _p_PrzychodyAutorskie_Czy_UlgaSenior_Wrapper?.GetValue() ?? default;
        set => _p_PrzychodyAutorskie_Czy_UlgaSenior_Wrapper?.SetValue(value);
    }

    internal string? _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_26_user
    {
        get => _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_26_Wrapper?.GetValueUser();
        set => _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_26_Wrapper?.SetValueUser(value);
    }

    internal NullableDecimal _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_26
    {
        get => _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_26_Wrapper?.GetValue() ?? NullableDecimal.Empty;
        set => _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_26_Wrapper?.SetValue(value);
    }

    internal string? _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_E_user
    {
        get => _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_E_Wrapper?.GetValueUser();
        set => _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_E_Wrapper?.SetValueUser(value);
    }

    internal NullableDecimal _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_E
    {
        get => _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_E_Wrapper?.GetValue() ?? NullableDecimal.Empty;
        set => _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_E_Wrapper?.SetValue(value);
    }

    internal string? _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_Ez_user
    {
        get => _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_Ez_Wrapper?.GetValueUser();
        set => _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_Ez_Wrapper?.SetValueUser(value);
    }

    internal NullableDecimal _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_Ez
    {
        get => _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_Ez_Wrapper?.GetValue() ?? NullableDecimal.Empty;
        set => _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_Ez_Wrapper?.SetValue(value);
    }

    /// <summary>
    /// Computed amount exposed read-only; it is never set from this class.
    /// </summary>
    internal NullableDecimal _p_PrzychodyAutorskie_PrzychodyRazem_PrzychodZwolniony => _p_PrzychodyAutorskie_PrzychodyRazem_PrzychodZwolniony_Wrapper?.GetValue() ?? NullableDecimal.Empty;

    internal NullableDecimal _p_PrzychodyAutorskie_PrzychodyRazem_PrzychodOpodatkowany => _p_PrzychodyAutorskie_PrzychodyRazem_PrzychodOpodatkowany_Wrapper?.GetValue() ?? NullableDecimal.Empty;

    /// <summary>
    /// No null-conditional here, unlike every other property, so this needs a non-null Rodzaj
    /// wrapper.
    /// </summary>
    internal Rodzaj _p_PrzychodyAutorskie_Ukryty_Rodzaj => _p_PrzychodyAutorskie_Ukryty_Rodzaj_Wrapper.GetValue();
    #endregion

    #region p visible
    /// <summary>
    /// These six questions follow only the main yes/no answer: when it is false they are all
    /// hidden, whatever their stored values.
    /// </summary>
    internal bool P_Czy_zPIT11_Visible => _p_PrzychodyAutorskie_Czy_Autorskie;
    internal bool P_Czy_UlgaMlodzi_Visible => _p_PrzychodyAutorskie_Czy_Autorskie;
    internal bool P_Czy_UlgaPowrot_Visible => _p_PrzychodyAutorskie_Czy_Autorskie;
    internal bool P_Czy_UlgaRodziny_Visible => _p_PrzychodyAutorskie_Czy_Autorskie;
    internal bool P_Czy_UlgaSenior_Visible => _p_PrzychodyAutorskie_Czy_Autorskie;
    internal bool P_PrzychodyRazem_Visible => _p_PrzychodyAutorskie_Czy_Autorskie;
    /// <summary>
    /// Stays visible while an amount above zero is stored, even after the relief flag is unticked,
    /// so a leftover value is never hidden. Example: UlgaMlodzi false and amount 1200 gives
    /// visible; UlgaMlodzi false and amount 0 gives hidden.
    /// </summary>
    internal bool P_PrzychodyRazem_zPIT11_26_Visible =>
        _p_PrzychodyAutorskie_Czy_UlgaMlodzi
        || _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_26 > decimal.Zero;
    internal bool P_PrzychodyRazem_zPIT11_E_Visible =>
        _p_PrzychodyAutorskie_Czy_UlgaSenior
        || _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_E > decimal.Zero;
    /// <summary>
    /// Same rule as the senior amount above, with an extra check: without an Ez wrapper the
    /// question is always hidden.
    /// </summary>
    internal bool P_PrzychodyRazem_zPIT11_Ez_Visible =>
        _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_Ez_Wrapper != null && (
        _p_PrzychodyAutorskie_Czy_UlgaSenior
        || _p_PrzychodyAutorskie_PrzychodyRazem_zPIT11_E > decimal.Zero);
    /// <summary>
    /// Shown when any of the four relief flags is set, or the computed exempt amount is above zero.
    /// The main yes/no answer is not checked here.
    /// </summary>
    internal bool P_PrzychodyRazem_PrzychodZwolniony_Visible =>
        _p_PrzychodyAutorskie_Czy_UlgaMlodzi
        || _p_PrzychodyAutorskie_Czy_UlgaPowrot
        || _p_PrzychodyAutorskie_Czy_UlgaRodziny
        || _p_PrzychodyAutorskie_Czy_UlgaSenior
        || _p_PrzychodyAutorskie_PrzychodyRazem_PrzychodZwolniony > decimal.Zero;
    #endregion

    /// <summary>
    /// Always an empty name; the prompts carry the visible wording.
    /// </summary>
    public override string Name => "";
    /// <summary>
    /// True when at least one question form is enabled; assignments are ignored.
    /// </summary>
    public override bool Enabled { get => questionForms.Any(qf => qf.Enabled); set { } }
    /// <summary>
    /// True when the parent's current class model is this sub-wizard's question form. The ! only
    /// silences the nullable warning; a null current model simply compares unequal.
    /// </summary>
    public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel()!);
    /// <summary>
    /// Returns the question-form list itself, so the sub-elements and the form used by Enabled and
    /// Clicked are the same instances.
    /// </summary>
    public override IReadOnlyList<IAcSubElement> GetAcSubElements() => questionForms;
}
