/*
 * Sub-wizard over four editable advance amounts taken from PIT-11 (Osobiscie, base, _26 and _E), a
 * read-only sum and two hidden flags. Each editable wrapper is exposed both as a user string and
 * as a NullableDecimal. Their getters and setters tolerate a null wrapper, reading Empty or null
 * and ignoring writes. The _26 and _E amounts are shown only when their flag is set or they
 * already hold a positive value. Rollback and ClearData apply the matching wrapper operation to
 * the four editable wrappers, while Commit only runs the navigator housekeeping.
 */
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Wizard;
using System;
using System.Collections.Generic;
using System.Linq;
using Model.WizardsWizard;

namespace Model.WizardsWizard
{
    public class Wizard_SubWizardPodatekOsobiscieZlecenie : AWizard, IWizardSubWizard, ISubWizard
    {
        /// <summary>
        /// Navigator used for commit, rollback and clear housekeeping and for the Clicked check.
        /// </summary>
        internal IInternalWizard _wizards;
        /// <summary>
        /// These four wrappers are writable and may be null. Rollback and ClearData reach only
        /// these four.
        /// </summary>
        internal NullableDecimalWrapper _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Osobiscie_Wrapper;
        internal NullableDecimalWrapper _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Wrapper;
        internal NullableDecimalWrapper _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_26_Wrapper;
        internal NullableDecimalWrapper _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_E_Wrapper;
        internal NullableDecimalWrapperRead _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_Suma_Wrapper;
        /// <summary>
        /// Hidden flags that drive the visibility of the _26 and _E amounts. A null wrapper reads
        /// as false.
        /// </summary>
        internal BoolWrapperRead _p_PodatekOsobiscieZlecenie_Ukryty_CzyMlodzi_Wrapper;
        internal BoolWrapperRead _p_PodatekOsobiscieZlecenie_Ukryty_CzySenior_Wrapper;

        public Wizard_SubWizardPodatekOsobiscieZlecenie(NullableDecimalWrapper _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Osobiscie, NullableDecimalWrapper _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11, NullableDecimalWrapper _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_26, NullableDecimalWrapper _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_E, NullableDecimalWrapperRead _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_Suma, BoolWrapperRead _p_PodatekOsobiscieZlecenie_Ukryty_CzyMlodzi, BoolWrapperRead _p_PodatekOsobiscieZlecenie_Ukryty_CzySenior, IInternalWizard wizards)
        {
            _wizards = wizards;
            this._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Osobiscie_Wrapper = _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Osobiscie;
            this._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Wrapper = _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11;
            this._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_26_Wrapper = _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_26;
            this._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_E_Wrapper = _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_E;
            this._p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_Suma_Wrapper = _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_Suma;
            this._p_PodatekOsobiscieZlecenie_Ukryty_CzyMlodzi_Wrapper = _p_PodatekOsobiscieZlecenie_Ukryty_CzyMlodzi;
            this._p_PodatekOsobiscieZlecenie_Ukryty_CzySenior_Wrapper = _p_PodatekOsobiscieZlecenie_Ukryty_CzySenior;

            // One question form, given this wizard so it can use the properties below.
            questionForms = new AQuestionForm[] {
                new QuestionForm_SubWizardPodatekOsobiscieZlecenie_PodatekOsobiscieZlecenie(this),
            };
        }

        public SubWizardType GetSubWizardType()
        {
            return SubWizardType.WizardSubWizard;
        }

        /// <summary>
        /// Leaves the wrapper values as they are now and only resets the current model, regenerates
        /// the PIT list and clears the cache.
        /// </summary>
        public override void Commit(Customization customization)
        {
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// The four editable wrappers are rolled back after the current model is cleared and before
        /// the PIT list is regenerated. Regeneration therefore works from the restored values.
        /// </summary>
        public override void Rollback()
        {
            _wizards.SetCurrentSubWizardModel(null);
            _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Osobiscie_Wrapper?.Rollback();
            _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Wrapper?.Rollback();
            _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_26_Wrapper?.Rollback();
            _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_E_Wrapper?.Rollback();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Same order as Rollback, but each editable wrapper's ClearData is called instead of its
        /// Rollback.
        /// </summary>
        public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);
            _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Osobiscie_Wrapper?.ClearData();
            _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Wrapper?.ClearData();
            _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_26_Wrapper?.ClearData();
            _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_E_Wrapper?.ClearData();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Text form of the amount. With a null wrapper the getter returns null and the setter does
        /// nothing.
        /// </summary>
        internal String _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Osobiscie_user { get => _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Osobiscie_Wrapper?.GetValueUser(); set => _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Osobiscie_Wrapper?.SetValueUser(value); }
        /// <summary>
        /// Numeric form of the same wrapper. With a null wrapper it reads NullableDecimal.Empty and
        /// writes are dropped.
        /// </summary>
        internal NullableDecimal _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Osobiscie { get => _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Osobiscie_Wrapper?.GetValue() ?? NullableDecimal.Empty; set => _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Osobiscie_Wrapper?.SetValue(value); }
        internal String _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_user { get => _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Wrapper?.GetValueUser(); set => _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Wrapper?.SetValueUser(value); }
        internal NullableDecimal _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11 { get => _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Wrapper?.GetValue() ?? NullableDecimal.Empty; set => _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_Wrapper?.SetValue(value); }
        internal String _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_26_user { get => _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_26_Wrapper?.GetValueUser(); set => _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_26_Wrapper?.SetValueUser(value); }
        internal NullableDecimal _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_26 { get => _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_26_Wrapper?.GetValue() ?? NullableDecimal.Empty; set => _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_26_Wrapper?.SetValue(value); }
        /// <summary>
        /// Shown when the CzyMlodzi flag is true, or when an amount above zero is already stored.
        /// For example, with the flag false, 150 keeps the field visible and 0 hides it. An entered
        /// amount therefore stays on screen even if the flag turns false.
        /// </summary>
        internal bool P_ZaliczkiOsobiscieZlecenie_zPIT11_26_Visible => _p_PodatekOsobiscieZlecenie_Ukryty_CzyMlodzi || _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_26 > decimal.Zero;
        internal String _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_E_user { get => _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_E_Wrapper?.GetValueUser(); set => _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_E_Wrapper?.SetValueUser(value); }
        internal NullableDecimal _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_E { get => _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_E_Wrapper?.GetValue() ?? NullableDecimal.Empty; set => _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_E_Wrapper?.SetValue(value); }
        /// <summary>
        /// Same rule as _26, but driven by the CzySenior flag.
        /// </summary>
        internal bool P_ZaliczkiOsobiscieZlecenie_zPIT11_E_Visible => _p_PodatekOsobiscieZlecenie_Ukryty_CzySenior || _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_zPIT11_E > decimal.Zero;
        /// <summary>
        /// Reads Empty when the sum wrapper is null. It has no setter.
        /// </summary>
        internal NullableDecimal _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_Suma => _p_PodatekOsobiscieZlecenie_ZaliczkiOsobiscieZlecenie_Suma_Wrapper?.GetValue() ?? NullableDecimal.Empty;

        /// <summary>
        /// A null wrapper counts as false, so _26 is then visible only if it holds a positive
        /// amount.
        /// </summary>
        internal bool _p_PodatekOsobiscieZlecenie_Ukryty_CzyMlodzi => _p_PodatekOsobiscieZlecenie_Ukryty_CzyMlodzi_Wrapper?.GetValue() ?? false;
        /// <summary>
        /// A null wrapper counts as false, so _E is then visible only if it holds a positive
        /// amount.
        /// </summary>
        internal bool _p_PodatekOsobiscieZlecenie_Ukryty_CzySenior => _p_PodatekOsobiscieZlecenie_Ukryty_CzySenior_Wrapper?.GetValue() ?? false;

        public override string Name => "";

        /// <summary>
        /// The setter ignores its value. The getter reflects the form's Enabled state, since there
        /// is only one form.
        /// </summary>
        public override bool Enabled { get => questionForms.Any(qf => qf.Enabled); set { } }
        /// <summary>
        /// True while the navigator's current class model is this wizard's form.
        /// </summary>
        public override bool Clicked => questionForms.Any(qf => qf == this._wizards.GetCurrentClassModel());
        public override IReadOnlyList<IAcSubElement> GetAcSubElements() => questionForms;
    }

}
