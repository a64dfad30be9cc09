/*
 * Models one sub-wizard as a view over value wrappers supplied by its creator, with one question
 * form that reads and writes answers through typed internal properties. Each property forwards to
 * its wrapper and falls back to a default when that wrapper is null, so no answer is stored in
 * this object itself. Commit, Rollback and ClearData share one sequence: detach the current
 * sub-wizard model from the shared IInternalWizard, leave, revert or wipe the wrappers, then call
 * GeneratePitList and ClearCache, in that order. Which sections the form shows depends on the two
 * "Osobno" flags and on the read-only string held by the "Ukryty_JakiPIT" wrapper.
 */
using Common.Wizards;
using Common.Forms;
using Common.Navigation;
using Common.Custom;
using Model.Wizard;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace Model.WizardsWizard
{
    public class Wizard_SubWizardEdytorPITD : AWizard, IWizardSubWizard
    {
        /// <summary>
        /// Shared parent wizard: it receives the detach, list regeneration and cache clearing
        /// calls, and supplies the current class model that Clicked compares against.
        /// </summary>
        internal IInternalWizard _wizards;

        /// <summary>
        /// Any of these wrappers may be null: the accessors and the Rollback and ClearData lines
        /// all use null-conditional access, so a missing wrapper reads as a default and ignores
        /// writes.
        /// </summary>
        internal BoolWrapper _p_EdytorPITD_Osobno_Melsarel_Wrapper;
        internal BoolWrapper _p_EdytorPITD_Osobno_Malzonek_Wrapper;
        internal EnumWrapper<EdytorPITD> _p_EdytorPITD_GdziePITD_PitDw_Wrapper;
        internal StringWrapper _p_EdytorPITD_DaneMalzonka_DaneMalzonka_Wrapper;
        internal NullableDecimalWrapper _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB1malzonkaPIT28_Wrapper;
        internal NullableDecimalWrapper _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB3malzonkaPIT28_Wrapper;
        internal NullableDecimalWrapper _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaC2malzonkaPIT28_Wrapper;
        internal NullableDecimalWrapper _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB1malzonkaPIT3637_Wrapper;
        internal NullableDecimalWrapper _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB3malzonkaPIT3637_Wrapper;
        internal NullableDecimalWrapper _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaC2malzonkaPIT3637_Wrapper;
        /// <summary>
        /// Read-only and deliberately absent from Rollback and ClearData; unlike the others it must
        /// be non-null, since its accessor calls GetValue with no null check.
        /// </summary>
        internal StringWrapperRead _p_EdytorPITD_Ukryty_JakiPIT_Wrapper;

        public Wizard_SubWizardEdytorPITD(BoolWrapper _p_EdytorPITD_Osobno_Melsarel, BoolWrapper _p_EdytorPITD_Osobno_Malzonek, EnumWrapper<EdytorPITD> _p_EdytorPITD_GdziePITD_PitDw, StringWrapper _p_EdytorPITD_DaneMalzonka_DaneMalzonka, NullableDecimalWrapper _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB1malzonkaPIT28, NullableDecimalWrapper _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB3malzonkaPIT28, NullableDecimalWrapper _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaC2malzonkaPIT28, NullableDecimalWrapper _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB1malzonkaPIT3637, NullableDecimalWrapper _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB3malzonkaPIT3637, NullableDecimalWrapper _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaC2malzonkaPIT3637, StringWrapperRead _p_EdytorPITD_Ukryty_JakiPIT, IInternalWizard wizards)
        {
            _wizards = wizards;
            _p_EdytorPITD_Osobno_Melsarel_Wrapper = _p_EdytorPITD_Osobno_Melsarel;
            _p_EdytorPITD_Osobno_Malzonek_Wrapper = _p_EdytorPITD_Osobno_Malzonek;
            _p_EdytorPITD_GdziePITD_PitDw_Wrapper = _p_EdytorPITD_GdziePITD_PitDw;
            _p_EdytorPITD_DaneMalzonka_DaneMalzonka_Wrapper = _p_EdytorPITD_DaneMalzonka_DaneMalzonka;
            _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB1malzonkaPIT28_Wrapper = _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB1malzonkaPIT28;
            _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB3malzonkaPIT28_Wrapper = _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB3malzonkaPIT28;
            _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaC2malzonkaPIT28_Wrapper = _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaC2malzonkaPIT28;
            _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB1malzonkaPIT3637_Wrapper = _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB1malzonkaPIT3637;
            _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB3malzonkaPIT3637_Wrapper = _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB3malzonkaPIT3637;
            _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaC2malzonkaPIT3637_Wrapper = _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaC2malzonkaPIT3637;
            _p_EdytorPITD_Ukryty_JakiPIT_Wrapper = _p_EdytorPITD_Ukryty_JakiPIT;

            // The form is handed this model so it can bind to the internal properties; this array
            // is also the source for Enabled, Clicked and GetAcSubElements.
            questionForms = new AQuestionForm[] { new QuestionForm_SubWizardEdytorPITD_EdytorPITD(this), };
        }

        public SubWizardType GetSubWizardType()
        {
            return SubWizardType.WizardSubWizard;
        }

        /// <summary>
        /// Keeps the wrappers' current values as they are; committing only detaches this model and
        /// refreshes the parent's derived state.
        /// </summary>
        public override void Commit(Customization customization)
        {
            // Detaching happens before GeneratePitList in all three exit paths, so the list is
            // rebuilt with no sub-wizard model set as current.
            _wizards.SetCurrentSubWizardModel(null);
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Reverts the ten editable wrappers, then rebuilds the list and clears the cache so that
        /// nothing derived from the discarded edits remains.
        /// </summary>
        public override void Rollback()
        {
            _wizards.SetCurrentSubWizardModel(null);
            _p_EdytorPITD_Osobno_Melsarel_Wrapper?.Rollback();
            _p_EdytorPITD_Osobno_Malzonek_Wrapper?.Rollback();
            _p_EdytorPITD_GdziePITD_PitDw_Wrapper?.Rollback();
            _p_EdytorPITD_DaneMalzonka_DaneMalzonka_Wrapper?.Rollback();
            _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB1malzonkaPIT28_Wrapper?.Rollback();
            _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB3malzonkaPIT28_Wrapper?.Rollback();
            _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaC2malzonkaPIT28_Wrapper?.Rollback();
            _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB1malzonkaPIT3637_Wrapper?.Rollback();
            _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB3malzonkaPIT3637_Wrapper?.Rollback();
            _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaC2malzonkaPIT3637_Wrapper?.Rollback();
            // Must follow the Rollback calls; run earlier, the list would be built from the values
            // being discarded.
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// Same sequence as Rollback, but each wrapper's data is cleared instead of reverted.
        /// </summary>
        public override void ClearData()
        {
            _wizards.SetCurrentSubWizardModel(null);
            _p_EdytorPITD_Osobno_Melsarel_Wrapper?.ClearData();
            _p_EdytorPITD_Osobno_Malzonek_Wrapper?.ClearData();
            _p_EdytorPITD_GdziePITD_PitDw_Wrapper?.ClearData();
            _p_EdytorPITD_DaneMalzonka_DaneMalzonka_Wrapper?.ClearData();
            _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB1malzonkaPIT28_Wrapper?.ClearData();
            _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB3malzonkaPIT28_Wrapper?.ClearData();
            _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaC2malzonkaPIT28_Wrapper?.ClearData();
            _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB1malzonkaPIT3637_Wrapper?.ClearData();
            _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB3malzonkaPIT3637_Wrapper?.ClearData();
            _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaC2malzonkaPIT3637_Wrapper?.ClearData();
            _wizards.GeneratePitList();
            _wizards.ClearCache();
        }

        /// <summary>
        /// With a null wrapper the getter yields false and the setter does nothing, so an absent
        /// flag behaves like an unchecked one.
        /// </summary>
        internal bool _p_EdytorPITD_Osobno_Melsarel { get => _p_EdytorPITD_Osobno_Melsarel_Wrapper?.GetValue() ?? default; set => _p_EdytorPITD_Osobno_Melsarel_Wrapper?.SetValue(value); }
        internal bool _p_EdytorPITD_Osobno_Malzonek { get => _p_EdytorPITD_Osobno_Malzonek_Wrapper?.GetValue() ?? default; set => _p_EdytorPITD_Osobno_Malzonek_Wrapper?.SetValue(value); }
        /// <summary>
        /// Shown when either flag is set; for example Melsarel false and Malzonek true gives true,
        /// while both false hides the question.
        /// </summary>
        internal bool P_GdziePITD_Visible => _p_EdytorPITD_Osobno_Melsarel || _p_EdytorPITD_Osobno_Malzonek;

        internal EdytorPITD _p_EdytorPITD_GdziePITD_PitDw { get => _p_EdytorPITD_GdziePITD_PitDw_Wrapper?.GetValue() ?? default; set => _p_EdytorPITD_GdziePITD_PitDw_Wrapper?.SetValue(value); }
        /// <summary>
        /// Spouse data is tied only to the Malzonek flag; the Melsarel flag alone never reveals it.
        /// </summary>
        internal bool P_DaneMalzonka_Visible => _p_EdytorPITD_Osobno_Malzonek;

        /// <summary>
        /// Falls back to null, the default for string, when the wrapper is missing.
        /// </summary>
        internal string _p_EdytorPITD_DaneMalzonka_DaneMalzonka { get => _p_EdytorPITD_DaneMalzonka_DaneMalzonka_Wrapper?.GetValue() ?? default; set => _p_EdytorPITD_DaneMalzonka_DaneMalzonka_Wrapper?.SetValue(value); }
        /// <summary>
        /// Needs both the Malzonek flag and an exact ordinal match on "28"; a null value or "28 "
        /// with a trailing space keeps the section hidden.
        /// </summary>
        internal bool P_PrzekazanieUlgiDoPit28_Visible => _p_EdytorPITD_Osobno_Malzonek && _p_EdytorPITD_Ukryty_JakiPIT == "28";

        /// <summary>
        /// Each amount has a pair of properties over one wrapper: the _user one carries the raw
        /// text through GetValueUser and SetValueUser, the other the parsed NullableDecimal;
        /// without a wrapper the text reads null and the amount reads NullableDecimal.Empty.
        /// </summary>
        internal string _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB1malzonkaPIT28_user { get => _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB1malzonkaPIT28_Wrapper?.GetValueUser(); set => _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB1malzonkaPIT28_Wrapper?.SetValueUser(value); }
        internal NullableDecimal _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB1malzonkaPIT28 { get => _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB1malzonkaPIT28_Wrapper?.GetValue() ?? NullableDecimal.Empty; set => _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB1malzonkaPIT28_Wrapper?.SetValue(value); }
        internal string _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB3malzonkaPIT28_user { get => _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB3malzonkaPIT28_Wrapper?.GetValueUser(); set => _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB3malzonkaPIT28_Wrapper?.SetValueUser(value); }
        internal NullableDecimal _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB3malzonkaPIT28 { get => _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB3malzonkaPIT28_Wrapper?.GetValue() ?? NullableDecimal.Empty; set => _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaB3malzonkaPIT28_Wrapper?.SetValue(value); }
        internal string _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaC2malzonkaPIT28_user { get => _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaC2malzonkaPIT28_Wrapper?.GetValueUser(); set => _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaC2malzonkaPIT28_Wrapper?.SetValueUser(value); }
        internal NullableDecimal _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaC2malzonkaPIT28 { get => _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaC2malzonkaPIT28_Wrapper?.GetValue() ?? NullableDecimal.Empty; set => _p_EdytorPITD_PrzekazanieUlgiDoPit28_KwotaC2malzonkaPIT28_Wrapper?.SetValue(value); }

        /// <summary>
        /// Visible for "36" or "37" with the Malzonek flag set; because "28" matches neither, this
        /// section and the PIT-28 one are never visible together.
        /// </summary>
        internal bool P_PrzekazanieUlgiDoPit3637_Visible => _p_EdytorPITD_Osobno_Malzonek && (_p_EdytorPITD_Ukryty_JakiPIT == "36" || _p_EdytorPITD_Ukryty_JakiPIT == "37");
        /// <summary>
        /// Inserts the hidden value as it stands, so "36" produces a prompt ending in "PIT-36"; it
        /// is read on every access, so it follows changes to that value.
        /// </summary>
        internal string P_PrzekazanieUlgiDoPit3637_DisplayText => $"Wpisz dane z załącznika PIT/D złożonego w deklaracji podatkowej małżonka, dotyczące kwot odliczenia w PIT-{_p_EdytorPITD_Ukryty_JakiPIT}";

        internal string _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB1malzonkaPIT3637_user { get => _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB1malzonkaPIT3637_Wrapper?.GetValueUser(); set => _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB1malzonkaPIT3637_Wrapper?.SetValueUser(value); }
        internal NullableDecimal _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB1malzonkaPIT3637 { get => _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB1malzonkaPIT3637_Wrapper?.GetValue() ?? NullableDecimal.Empty; set => _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB1malzonkaPIT3637_Wrapper?.SetValue(value); }
        internal string _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB3malzonkaPIT3637_user { get => _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB3malzonkaPIT3637_Wrapper?.GetValueUser(); set => _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB3malzonkaPIT3637_Wrapper?.SetValueUser(value); }
        internal NullableDecimal _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB3malzonkaPIT3637 { get => _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB3malzonkaPIT3637_Wrapper?.GetValue() ?? NullableDecimal.Empty; set => _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaB3malzonkaPIT3637_Wrapper?.SetValue(value); }
        internal string _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaC2malzonkaPIT3637_user { get => _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaC2malzonkaPIT3637_Wrapper?.GetValueUser(); set => _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaC2malzonkaPIT3637_Wrapper?.SetValueUser(value); }
        internal NullableDecimal _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaC2malzonkaPIT3637 { get => _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaC2malzonkaPIT3637_Wrapper?.GetValue() ?? NullableDecimal.Empty; set => _p_EdytorPITD_PrzekazanieUlgiDoPit3637_KwotaC2malzonkaPIT3637_Wrapper?.SetValue(value); }

        /// <summary>
        /// Read straight from its wrapper on every access; no cached copy is kept, so the
        /// visibility rules always see the current value.
        /// </summary>
        internal string _p_EdytorPITD_Ukryty_JakiPIT => _p_EdytorPITD_Ukryty_JakiPIT_Wrapper.GetValue();

        /// <summary>
        /// Left empty; the sub-wizard carries no name of its own.
        /// </summary>
        public override string Name => "";
        /// <summary>
        /// True when any form is enabled, which with the single form simply mirrors that form;
        /// assignments are accepted and ignored.
        /// </summary>
        public override bool Enabled { get => questionForms.Any(qf => qf.Enabled); set { } }
        /// <summary>
        /// Compares each form with the parent's current class model using ==, so this reports true
        /// only while the parent marks one of these forms as current.
        /// </summary>
        public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());
        /// <summary>
        /// Exposes the same questionForms array as the child elements, so the form built in the
        /// constructor is the only child element.
        /// </summary>
        public override IReadOnlyList<IAcSubElement> GetAcSubElements() => questionForms;
    }
}
