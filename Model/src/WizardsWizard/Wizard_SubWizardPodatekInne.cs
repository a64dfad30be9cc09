/*
 * Collects ten editable decimal amounts, plus a read-only sum, a Rodzaj value and two flags, and
 * serves them to one question form through properties that forward to wrapper objects. Each
 * editable amount has a raw text property and a NullableDecimal property; a missing wrapper reads
 * as empty and ignores writes. Some amounts are shown only when a flag is set or the amount is
 * already positive. Commit, Rollback and ClearData detach the current sub-wizard model from the
 * shared wizard object, revert or clear the editable wrappers (Rollback and ClearData only), then
 * regenerate the PIT list and clear the cache.
 */
using System.Collections.Generic;
using System.Linq;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;

namespace Model.WizardsWizard
{
    /// <summary>
    /// Sub-wizard whose state lives entirely in wrappers handed in by the caller, so edits made
    /// through the question form land directly in those wrappers and this class keeps no copy of
    /// the values.
    /// </summary>
    public class Wizard_SubWizardPodatekInne : AWizard, IWizardSubWizard
    {
        /// <summary>
        /// Shared wizard object used to reset the current sub-wizard model, rebuild the PIT list
        /// and clear the cache after a commit, rollback or clear.
        /// </summary>
        internal Wizard.IInternalWizard _wizards;

        /// <summary>
        /// Editable amount wrappers; each may be null, and every access below goes through ?. so a
        /// null wrapper behaves as an empty, read-only field.
        /// </summary>
        internal NullableDecimalWrapper? _p_PodatekInne_ZaliczkiInne_zPIT11_prakt_Wrapper;
        internal NullableDecimalWrapper? _p_PodatekInne_ZaliczkiInne_zPIT11_prakt_26_Wrapper;
        internal NullableDecimalWrapper? _p_PodatekInne_ZaliczkiInne_zPIT11_mac_Wrapper;
        internal NullableDecimalWrapper? _p_PodatekInne_ZaliczkiInne_zPIT11_mac_26_Wrapper;
        internal NullableDecimalWrapper? _p_PodatekInne_ZaliczkiInne_zPIT11_mac_E_Wrapper;
        internal NullableDecimalWrapper? _p_PodatekInne_ZaliczkiInne_zPIT11_inne_Wrapper;
        internal NullableDecimalWrapper? _p_PodatekInne_ZaliczkiInne_zPIT40A11A_26_Wrapper;
        internal NullableDecimalWrapper? _p_PodatekInne_ZaliczkiInne_zPIT40A11A_E_Wrapper;
        internal NullableDecimalWrapper? _p_PodatekInne_ZaliczkiInne_zPIT40A11A_R_Wrapper;
        internal NullableDecimalWrapper? _p_PodatekInne_ZaliczkiInne_zPIT40A11A_Wrapper;
        /// <summary>
        /// Read-only sources: the sum, the Rodzaj value and the two flags are only read here and
        /// are never rolled back or cleared by this class.
        /// </summary>
        internal NullableDecimalWrapperRead _p_PodatekInne_ZaliczkiInne_Suma_Wrapper;
        internal EnumWrapperRead<Rodzaj> _p_PodatekInne_Ukryty_Rodzaj_Wrapper;
        internal BoolWrapperRead? _p_PodatekInne_Ukryty_CzyMlodzi_Wrapper;
        internal BoolWrapperRead? _p_PodatekInne_Ukryty_CzySenior_Wrapper;

        /// <summary>
        /// Parameters arrive in the same order as the fields and are stored as given; the wizards
        /// object comes last.
        /// </summary>
        public Wizard_SubWizardPodatekInne(NullableDecimalWrapper? _p_PodatekInne_ZaliczkiInne_zPIT11_prakt, NullableDecimalWrapper? _p_PodatekInne_ZaliczkiInne_zPIT11_prakt_26, NullableDecimalWrapper? _p_PodatekInne_ZaliczkiInne_zPIT11_mac, NullableDecimalWrapper? _p_PodatekInne_ZaliczkiInne_zPIT11_mac_26, NullableDecimalWrapper? _p_PodatekInne_ZaliczkiInne_zPIT11_mac_E, NullableDecimalWrapper? _p_PodatekInne_ZaliczkiInne_zPIT11_inne, NullableDecimalWrapper? _p_PodatekInne_ZaliczkiInne_zPIT40A11A_26, NullableDecimalWrapper? _p_PodatekInne_ZaliczkiInne_zPIT40A11A_E, NullableDecimalWrapper? _p_PodatekInne_ZaliczkiInne_zPIT40A11A_R, NullableDecimalWrapper? _p_PodatekInne_ZaliczkiInne_zPIT40A11A, NullableDecimalWrapperRead _p_PodatekInne_ZaliczkiInne_Suma, EnumWrapperRead<Rodzaj> _p_PodatekInne_Ukryty_Rodzaj, BoolWrapperRead? _p_PodatekInne_Ukryty_CzyMlodzi, BoolWrapperRead? _p_PodatekInne_Ukryty_CzySenior, Wizard.IInternalWizard wizards)
        {
            _wizards = wizards;

            this._p_PodatekInne_ZaliczkiInne_zPIT11_prakt_Wrapper = _p_PodatekInne_ZaliczkiInne_zPIT11_prakt;
            this._p_PodatekInne_ZaliczkiInne_zPIT11_prakt_26_Wrapper = _p_PodatekInne_ZaliczkiInne_zPIT11_prakt_26;
            this._p_PodatekInne_ZaliczkiInne_zPIT11_mac_Wrapper = _p_PodatekInne_ZaliczkiInne_zPIT11_mac;
            this._p_PodatekInne_ZaliczkiInne_zPIT11_mac_26_Wrapper = _p_PodatekInne_ZaliczkiInne_zPIT11_mac_26;
            this._p_PodatekInne_ZaliczkiInne_zPIT11_mac_E_Wrapper = _p_PodatekInne_ZaliczkiInne_zPIT11_mac_E;
            this._p_PodatekInne_ZaliczkiInne_zPIT11_inne_Wrapper = _p_PodatekInne_ZaliczkiInne_zPIT11_inne;
            this._p_PodatekInne_ZaliczkiInne_zPIT40A11A_26_Wrapper = _p_PodatekInne_ZaliczkiInne_zPIT40A11A_26;
            this._p_PodatekInne_ZaliczkiInne_zPIT40A11A_E_Wrapper = _p_PodatekInne_ZaliczkiInne_zPIT40A11A_E;
            this._p_PodatekInne_ZaliczkiInne_zPIT40A11A_R_Wrapper = _p_PodatekInne_ZaliczkiInne_zPIT40A11A_R;
            this._p_PodatekInne_ZaliczkiInne_zPIT40A11A_Wrapper = _p_PodatekInne_ZaliczkiInne_zPIT40A11A;
            this._p_PodatekInne_ZaliczkiInne_Suma_Wrapper = _p_PodatekInne_ZaliczkiInne_Suma;
            this._p_PodatekInne_Ukryty_Rodzaj_Wrapper = _p_PodatekInne_Ukryty_Rodzaj;
            this._p_PodatekInne_Ukryty_CzyMlodzi_Wrapper = _p_PodatekInne_Ukryty_CzyMlodzi;
            this._p_PodatekInne_Ukryty_CzySenior_Wrapper = _p_PodatekInne_Ukryty_CzySenior;

            // Builds a single question form that receives this instance, so the form reads and
            // writes the properties below; Enabled, Clicked and GetAcSubElements all work from
            // this list.
            questionForms =
            [
                new QuestionForm_SubWizardPodatekInne_PodatekInne(this),
            ];
        }

        /// <summary>
        /// Reports the fixed kind WizardSubWizard for every instance.
        /// </summary>
        public SubWizardType GetSubWizardType()
        {
            return SubWizardType.WizardSubWizard;
        }

        /// <summary>
        /// Commit leaves the wrapper values as they are and only detaches this model, then rebuilds
        /// the PIT list and drops cached results so they are recomputed from the values just
        /// accepted.
        /// </summary>
        public override void Commit(Customization customization)
        {
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Rollback detaches the model first, then asks each of the ten editable wrappers to roll
        /// back; the read-only wrappers are not touched.
        /// </summary>
        public override void Rollback()
        {
            _wizards.SetCurrentSubWizardModel(null);
            _p_PodatekInne_ZaliczkiInne_zPIT11_prakt_Wrapper?.Rollback();
            _p_PodatekInne_ZaliczkiInne_zPIT11_prakt_26_Wrapper?.Rollback();
            _p_PodatekInne_ZaliczkiInne_zPIT11_mac_Wrapper?.Rollback();
            _p_PodatekInne_ZaliczkiInne_zPIT11_mac_26_Wrapper?.Rollback();
            _p_PodatekInne_ZaliczkiInne_zPIT11_mac_E_Wrapper?.Rollback();
            _p_PodatekInne_ZaliczkiInne_zPIT11_inne_Wrapper?.Rollback();
            _p_PodatekInne_ZaliczkiInne_zPIT40A11A_26_Wrapper?.Rollback();
            _p_PodatekInne_ZaliczkiInne_zPIT40A11A_E_Wrapper?.Rollback();
            _p_PodatekInne_ZaliczkiInne_zPIT40A11A_R_Wrapper?.Rollback();
            _p_PodatekInne_ZaliczkiInne_zPIT40A11A_Wrapper?.Rollback();
            // Regenerating the list and clearing the cache must follow the wrapper rollbacks,
            // otherwise the PIT list and cached results would still reflect the discarded values.
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Same sequence as Rollback, but each editable wrapper is cleared instead of reverted, and
        /// again the PIT list and cache are refreshed only after all ten fields have changed.
        /// </summary>
        public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);
            _p_PodatekInne_ZaliczkiInne_zPIT11_prakt_Wrapper?.ClearData();
            _p_PodatekInne_ZaliczkiInne_zPIT11_prakt_26_Wrapper?.ClearData();
            _p_PodatekInne_ZaliczkiInne_zPIT11_mac_Wrapper?.ClearData();
            _p_PodatekInne_ZaliczkiInne_zPIT11_mac_26_Wrapper?.ClearData();
            _p_PodatekInne_ZaliczkiInne_zPIT11_mac_E_Wrapper?.ClearData();
            _p_PodatekInne_ZaliczkiInne_zPIT11_inne_Wrapper?.ClearData();
            _p_PodatekInne_ZaliczkiInne_zPIT40A11A_26_Wrapper?.ClearData();
            _p_PodatekInne_ZaliczkiInne_zPIT40A11A_E_Wrapper?.ClearData();
            _p_PodatekInne_ZaliczkiInne_zPIT40A11A_R_Wrapper?.ClearData();
            _p_PodatekInne_ZaliczkiInne_zPIT40A11A_Wrapper?.ClearData();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Label text for the group of amounts, with the result of KtoCo() on the current Rodzaj
        /// value inserted in the parentheses, so the label follows Rodzaj whenever it is read.
        /// </summary>
        internal string P_ZaliczkiInne_DisplayText
        {
            get { return $@"Zaliczki pobrane przez płatnika od przychodów z innych źródeł ({_p_PodatekInne_Ukryty_Rodzaj.KtoCo()})"; }
        }

        /// <summary>
        /// Raw user-entered text for the amount; returns null when the wrapper is null, and a write
        /// to a null wrapper is silently dropped.
        /// </summary>
        internal string? _p_PodatekInne_ZaliczkiInne_zPIT11_prakt_user
        {
            get { return _p_PodatekInne_ZaliczkiInne_zPIT11_prakt_Wrapper?.GetValueUser(); }
            set { _p_PodatekInne_ZaliczkiInne_zPIT11_prakt_Wrapper?.SetValueUser(value); }
        }

        /// <summary>
        /// Value view of the same amount: reading goes through the wrapper's read-only interface
        /// and falls back to NullableDecimal.Empty when the wrapper is null.
        /// </summary>
        internal NullableDecimal _p_PodatekInne_ZaliczkiInne_zPIT11_prakt
        {
            get { return ((NullableDecimalWrapperRead?)_p_PodatekInne_ZaliczkiInne_zPIT11_prakt_Wrapper)?.GetValue() ?? NullableDecimal.Empty; }
            // Writes go through SetValue rather than SetValueUser, so code can set the value
            // without supplying user text; with a null wrapper nothing happens.
            set { _p_PodatekInne_ZaliczkiInne_zPIT11_prakt_Wrapper?.SetValue(value); }
        }

        internal string? _p_PodatekInne_ZaliczkiInne_zPIT11_prakt_26_user
        {
            get { return _p_PodatekInne_ZaliczkiInne_zPIT11_prakt_26_Wrapper?.GetValueUser(); }
            set { _p_PodatekInne_ZaliczkiInne_zPIT11_prakt_26_Wrapper?.SetValueUser(value); }
        }

        internal NullableDecimal _p_PodatekInne_ZaliczkiInne_zPIT11_prakt_26
        {
            get { return ((NullableDecimalWrapperRead?)_p_PodatekInne_ZaliczkiInne_zPIT11_prakt_26_Wrapper)?.GetValue() ?? NullableDecimal.Empty; }
            set { _p_PodatekInne_ZaliczkiInne_zPIT11_prakt_26_Wrapper?.SetValue(value); }
        }

        /// <summary>
        /// Visible when the CzyMlodzi flag is true or the amount is already above zero, so a stored
        /// positive value stays on screen after the flag turns off; e.g. flag false and amount 150
        /// gives visible, flag false and amount 0 gives hidden.
        /// </summary>
        internal bool P_ZaliczkiInne_zPIT11_prakt_26_Visible
        {
            get { return _p_PodatekInne_Ukryty_CzyMlodzi || _p_PodatekInne_ZaliczkiInne_zPIT11_prakt_26 > 0m; }
        }

        internal string? _p_PodatekInne_ZaliczkiInne_zPIT11_mac_user
        {
            get { return _p_PodatekInne_ZaliczkiInne_zPIT11_mac_Wrapper?.GetValueUser(); }
            set { _p_PodatekInne_ZaliczkiInne_zPIT11_mac_Wrapper?.SetValueUser(value); }
        }

        internal NullableDecimal _p_PodatekInne_ZaliczkiInne_zPIT11_mac
        {
            get { return ((NullableDecimalWrapperRead?)_p_PodatekInne_ZaliczkiInne_zPIT11_mac_Wrapper)?.GetValue() ?? NullableDecimal.Empty; }
            set { _p_PodatekInne_ZaliczkiInne_zPIT11_mac_Wrapper?.SetValue(value); }
        }

        internal string? _p_PodatekInne_ZaliczkiInne_zPIT11_mac_26_user
        {
            get { return _p_PodatekInne_ZaliczkiInne_zPIT11_mac_26_Wrapper?.GetValueUser(); }
            set { _p_PodatekInne_ZaliczkiInne_zPIT11_mac_26_Wrapper?.SetValueUser(value); }
        }

        internal NullableDecimal _p_PodatekInne_ZaliczkiInne_zPIT11_mac_26
        {
            get { return ((NullableDecimalWrapperRead?)_p_PodatekInne_ZaliczkiInne_zPIT11_mac_26_Wrapper)?.GetValue() ?? NullableDecimal.Empty; }
            set { _p_PodatekInne_ZaliczkiInne_zPIT11_mac_26_Wrapper?.SetValue(value); }
        }

        /// <summary>
        /// Same rule as the other CzyMlodzi-driven field: the flag or a positive stored amount
        /// keeps it visible.
        /// </summary>
        internal bool P_ZaliczkiInne_zPIT11_mac_26_Visible
        {
            get { return _p_PodatekInne_Ukryty_CzyMlodzi || _p_PodatekInne_ZaliczkiInne_zPIT11_mac_26 > 0m; }
        }

        internal string? _p_PodatekInne_ZaliczkiInne_zPIT11_mac_E_user
        {
            get { return _p_PodatekInne_ZaliczkiInne_zPIT11_mac_E_Wrapper?.GetValueUser(); }
            set { _p_PodatekInne_ZaliczkiInne_zPIT11_mac_E_Wrapper?.SetValueUser(value); }
        }

        internal NullableDecimal _p_PodatekInne_ZaliczkiInne_zPIT11_mac_E
        {
            get { return ((NullableDecimalWrapperRead?)_p_PodatekInne_ZaliczkiInne_zPIT11_mac_E_Wrapper)?.GetValue() ?? NullableDecimal.Empty; }
            set { _p_PodatekInne_ZaliczkiInne_zPIT11_mac_E_Wrapper?.SetValue(value); }
        }

        /// <summary>
        /// Driven by CzySenior instead of CzyMlodzi; e.g. CzySenior false with amount 40 still
        /// shows the field, CzySenior false with amount 0 hides it.
        /// </summary>
        internal bool P_ZaliczkiInne_zPIT11_mac_E_Visible
        {
            get { return _p_PodatekInne_Ukryty_CzySenior || _p_PodatekInne_ZaliczkiInne_zPIT11_mac_E > 0m; }
        }

        internal string? _p_PodatekInne_ZaliczkiInne_zPIT11_inne_user
        {
            get { return _p_PodatekInne_ZaliczkiInne_zPIT11_inne_Wrapper?.GetValueUser(); }
            set { _p_PodatekInne_ZaliczkiInne_zPIT11_inne_Wrapper?.SetValueUser(value); }
        }

        /// <summary>
        /// This amount and the last two PIT40A11A amounts have no visibility property here, unlike
        /// the fields guarded by CzyMlodzi or CzySenior.
        /// </summary>
        internal NullableDecimal _p_PodatekInne_ZaliczkiInne_zPIT11_inne
        {
            get { return ((NullableDecimalWrapperRead?)_p_PodatekInne_ZaliczkiInne_zPIT11_inne_Wrapper)?.GetValue() ?? NullableDecimal.Empty; }
            set { _p_PodatekInne_ZaliczkiInne_zPIT11_inne_Wrapper?.SetValue(value); }
        }

        internal string? _p_PodatekInne_ZaliczkiInne_zPIT40A11A_26_user
        {
            get { return _p_PodatekInne_ZaliczkiInne_zPIT40A11A_26_Wrapper?.GetValueUser(); }
            set { _p_PodatekInne_ZaliczkiInne_zPIT40A11A_26_Wrapper?.SetValueUser(value); }
        }

        internal NullableDecimal _p_PodatekInne_ZaliczkiInne_zPIT40A11A_26
        {
            get { return ((NullableDecimalWrapperRead?)_p_PodatekInne_ZaliczkiInne_zPIT40A11A_26_Wrapper)?.GetValue() ?? NullableDecimal.Empty; }
            set { _p_PodatekInne_ZaliczkiInne_zPIT40A11A_26_Wrapper?.SetValue(value); }
        }

        /// <summary>
        /// Visibility for this field follows CzyMlodzi, with a positive stored amount keeping it
        /// shown regardless of the flag.
        /// </summary>
        internal bool P_ZaliczkiInne_zPIT40A11A_26_Visible
        {
            get { return _p_PodatekInne_Ukryty_CzyMlodzi || _p_PodatekInne_ZaliczkiInne_zPIT40A11A_26 > 0m; }
        }

        internal string? _p_PodatekInne_ZaliczkiInne_zPIT40A11A_E_user
        {
            get { return _p_PodatekInne_ZaliczkiInne_zPIT40A11A_E_Wrapper?.GetValueUser(); }
            set { _p_PodatekInne_ZaliczkiInne_zPIT40A11A_E_Wrapper?.SetValueUser(value); }
        }

        internal NullableDecimal _p_PodatekInne_ZaliczkiInne_zPIT40A11A_E
        {
            get { return ((NullableDecimalWrapperRead?)_p_PodatekInne_ZaliczkiInne_zPIT40A11A_E_Wrapper)?.GetValue() ?? NullableDecimal.Empty; }
            set { _p_PodatekInne_ZaliczkiInne_zPIT40A11A_E_Wrapper?.SetValue(value); }
        }

        /// <summary>
        /// Visibility for this field follows CzySenior, with a positive stored amount keeping it
        /// shown regardless of the flag.
        /// </summary>
        internal bool P_ZaliczkiInne_zPIT40A11A_E_Visible
        {
            get { return _p_PodatekInne_Ukryty_CzySenior || _p_PodatekInne_ZaliczkiInne_zPIT40A11A_E > 0m; }
        }

        internal string? _p_PodatekInne_ZaliczkiInne_zPIT40A11A_R_user
        {
            get { return _p_PodatekInne_ZaliczkiInne_zPIT40A11A_R_Wrapper?.GetValueUser(); }
            set { _p_PodatekInne_ZaliczkiInne_zPIT40A11A_R_Wrapper?.SetValueUser(value); }
        }

        internal NullableDecimal _p_PodatekInne_ZaliczkiInne_zPIT40A11A_R
        {
            get { return ((NullableDecimalWrapperRead?)_p_PodatekInne_ZaliczkiInne_zPIT40A11A_R_Wrapper)?.GetValue() ?? NullableDecimal.Empty; }
            set { _p_PodatekInne_ZaliczkiInne_zPIT40A11A_R_Wrapper?.SetValue(value); }
        }

        internal string? _p_PodatekInne_ZaliczkiInne_zPIT40A11A_user
        {
            get { return _p_PodatekInne_ZaliczkiInne_zPIT40A11A_Wrapper?.GetValueUser(); }
            set { _p_PodatekInne_ZaliczkiInne_zPIT40A11A_Wrapper?.SetValueUser(value); }
        }

        internal NullableDecimal _p_PodatekInne_ZaliczkiInne_zPIT40A11A
        {
            get { return ((NullableDecimalWrapperRead?)_p_PodatekInne_ZaliczkiInne_zPIT40A11A_Wrapper)?.GetValue() ?? NullableDecimal.Empty; }
            set { _p_PodatekInne_ZaliczkiInne_zPIT40A11A_Wrapper?.SetValue(value); }
        }

        /// <summary>
        /// Read-only sum exposed for display; a null wrapper yields NullableDecimal.Empty, and
        /// nothing in this class writes it.
        /// </summary>
        internal NullableDecimal _p_PodatekInne_ZaliczkiInne_Suma
        {
            get { return _p_PodatekInne_ZaliczkiInne_Suma_Wrapper?.GetValue() ?? NullableDecimal.Empty; }
        }

        /// <summary>
        /// Read directly from its wrapper with no null fallback, unlike the other read-only values;
        /// it feeds the display text above.
        /// </summary>
        internal Rodzaj _p_PodatekInne_Ukryty_Rodzaj
        {
            get { return _p_PodatekInne_Ukryty_Rodzaj_Wrapper.GetValue(); }
        }

        /// <summary>
        /// A null flag wrapper counts as false, which hides every CzyMlodzi-driven field whose
        /// amount is not positive.
        /// </summary>
        internal bool _p_PodatekInne_Ukryty_CzyMlodzi
        {
            get { return _p_PodatekInne_Ukryty_CzyMlodzi_Wrapper?.GetValue() ?? false; }
        }

        /// <summary>
        /// A null flag wrapper counts as false, which hides every CzySenior-driven field whose
        /// amount is not positive.
        /// </summary>
        internal bool _p_PodatekInne_Ukryty_CzySenior
        {
            get { return _p_PodatekInne_Ukryty_CzySenior_Wrapper?.GetValue() ?? false; }
        }

        public override string Name => "";
        /// <summary>
        /// Enabled is true when any question form is enabled, which with one form means that form's
        /// state; assignments are ignored.
        /// </summary>
        public override bool Enabled { get => questionForms.Any(qf => qf.Enabled); set { } }
        /// <summary>
        /// Clicked is true when the wizard's current class model is one of this sub-wizard's
        /// question forms, i.e. the user is on its form.
        /// </summary>
        public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());

        /// <summary>
        /// Exposes the question form list as the sub-elements, so the navigation sees exactly the
        /// one form built in the constructor.
        /// </summary>
        public override IReadOnlyList<IAcSubElement> GetAcSubElements() => questionForms;
    }
}
