/*
 * Backs a sub-wizard that edits additional tax amounts and their text descriptions. It holds value
 * wrappers supplied by the caller plus a shared IInternalWizard navigator. Typed and user-string
 * properties read and write through those wrappers, and they fall back to empty values when a
 * wrapper is null. Visibility rules are derived from the amounts and a read-only joint-settlement
 * flag, and a single question form reads them. Commit, Rollback and ClearData each detach the
 * current sub-wizard model, then regenerate the PIT list and clear the shared cache, and they
 * differ only in what they do to the editable wrappers first.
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
    public class Wizard_SubWizardPodatekDoliczenia : AWizard, IWizardSubWizard
    {
        /// <summary>
        /// Shared navigator used for the current-model checks, PIT list regeneration and cache
        /// clearing.
        /// </summary>
        internal IInternalWizard _wizards;

        /// <summary>
        /// Any wrapper may be null. Every accessor uses null-conditional calls, so a missing
        /// wrapper reads as empty or false, and writes to it are ignored.
        /// </summary>
        internal NullableDecimalWrapper _p_Podatek_Doliczenia_zPIT40A11A_P_Wrapper;
        internal NullableDecimalWrapper _p_Podatek_Doliczenia_zPIT40A11A_M_Wrapper;
        internal NullableDecimalWrapper _p_Podatek_Doliczenia_Inne_Wrapper;
        internal StringWrapper _p_Podatek_Doliczenia_zPIT40A11A_P_txt_Wrapper;
        internal StringWrapper _p_Podatek_Doliczenia_zPIT40A11A_M_txt_Wrapper;
        /// <summary>
        /// These two wrappers are read-only inputs: the sum and the joint-settlement flag are
        /// exposed only through getters and are never rolled back or cleared here.
        /// </summary>
        internal NullableDecimalWrapperRead _p_Podatek_Doliczenia_Suma_Wrapper;
        internal BoolWrapperRead _p_Podatek_Ukryty_RozliczenieWspolne_Wrapper;
        
        public Wizard_SubWizardPodatekDoliczenia(
        NullableDecimalWrapper _p_Podatek_Doliczenia_zPIT40A11A_P,
        NullableDecimalWrapper _p_Podatek_Doliczenia_zPIT40A11A_M,
        NullableDecimalWrapper _p_Podatek_Doliczenia_Inne,
        StringWrapper _p_Podatek_Doliczenia_zPIT40A11A_P_txt,
        StringWrapper _p_Podatek_Doliczenia_zPIT40A11A_M_txt,
        NullableDecimalWrapperRead _p_Podatek_Doliczenia_Suma,
        BoolWrapperRead _p_Podatek_Ukryty_RozliczenieWspolne, IInternalWizard wizards
        )
        {
            this._wizards = wizards;
            
            this._p_Podatek_Doliczenia_zPIT40A11A_P_Wrapper = _p_Podatek_Doliczenia_zPIT40A11A_P;
            this._p_Podatek_Doliczenia_zPIT40A11A_M_Wrapper = _p_Podatek_Doliczenia_zPIT40A11A_M;
            this._p_Podatek_Doliczenia_Inne_Wrapper = _p_Podatek_Doliczenia_Inne;
            this._p_Podatek_Doliczenia_zPIT40A11A_P_txt_Wrapper = _p_Podatek_Doliczenia_zPIT40A11A_P_txt;
            this._p_Podatek_Doliczenia_zPIT40A11A_M_txt_Wrapper = _p_Podatek_Doliczenia_zPIT40A11A_M_txt;
            this._p_Podatek_Doliczenia_Suma_Wrapper = _p_Podatek_Doliczenia_Suma;
            this._p_Podatek_Ukryty_RozliczenieWspolne_Wrapper = _p_Podatek_Ukryty_RozliczenieWspolne;
            
            // Exactly one question form, built with this instance so that it can read and write
            // the properties below.
            this.questionForms = new AQuestionForm[]
            {
            new QuestionForm_SubWizardPodatekDoliczenia_Podatek(this),
            };
        }

        public SubWizardType GetSubWizardType()
        {
            return SubWizardType.WizardSubWizard;
        }
        
        public override void Commit(Customization customization)
        {
            // Commit leaves the wrapper values as they are and only detaches the current model,
            // rebuilds the PIT list and clears the cache, in that order.
            this._wizards.SetCurrentSubWizardModel(null);
            this._wizards.GeneratePitList();
            this._wizards.ClearCache();
        }

        public override void Rollback()
        {
            this._wizards.SetCurrentSubWizardModel(null);
            // Only the five editable wrappers are rolled back, before the PIT list is regenerated
            // from the restored values.
            this._p_Podatek_Doliczenia_zPIT40A11A_P_Wrapper?.Rollback();
            this._p_Podatek_Doliczenia_zPIT40A11A_M_Wrapper?.Rollback();
            this._p_Podatek_Doliczenia_Inne_Wrapper?.Rollback();
            this._p_Podatek_Doliczenia_zPIT40A11A_P_txt_Wrapper?.Rollback();
            this._p_Podatek_Doliczenia_zPIT40A11A_M_txt_Wrapper?.Rollback();
            this._wizards.GeneratePitList();
            this._wizards.ClearCache();
        }

        public override void ClearData()
        {
            this._wizards.SetCurrentSubWizardModel(null);
            // Same order as Rollback, but each editable wrapper is cleared instead of restored.
            this._p_Podatek_Doliczenia_zPIT40A11A_P_Wrapper?.ClearData();
            this._p_Podatek_Doliczenia_zPIT40A11A_M_Wrapper?.ClearData();
            this._p_Podatek_Doliczenia_Inne_Wrapper?.ClearData();
            this._p_Podatek_Doliczenia_zPIT40A11A_P_txt_Wrapper?.ClearData();
            this._p_Podatek_Doliczenia_zPIT40A11A_M_txt_Wrapper?.ClearData();
            this._wizards.GeneratePitList();
            this._wizards.ClearCache();
        }

        /// <summary>
        /// The user-string and typed properties for one amount share the same wrapper, so setting
        /// either one changes what the other reads.
        /// </summary>
        internal string _p_Podatek_Doliczenia_zPIT40A11A_P_user 
        {
            get => _p_Podatek_Doliczenia_zPIT40A11A_P_Wrapper?.GetValueUser();

            set => _p_Podatek_Doliczenia_zPIT40A11A_P_Wrapper?.SetValueUser(value);
        }

        internal NullableDecimal _p_Podatek_Doliczenia_zPIT40A11A_P 
        {
            get => _p_Podatek_Doliczenia_zPIT40A11A_P_Wrapper?.GetValue() ?? NullableDecimal.Empty;

            set => _p_Podatek_Doliczenia_zPIT40A11A_P_Wrapper?.SetValue(value);
        }

        internal string _p_Podatek_Doliczenia_zPIT40A11A_M_user 
        {
            get => _p_Podatek_Doliczenia_zPIT40A11A_M_Wrapper?.GetValueUser();

            set => _p_Podatek_Doliczenia_zPIT40A11A_M_Wrapper?.SetValueUser(value);
        }

        internal NullableDecimal _p_Podatek_Doliczenia_zPIT40A11A_M 
        {
            get => _p_Podatek_Doliczenia_zPIT40A11A_M_Wrapper?.GetValue() ?? NullableDecimal.Empty;

            set => _p_Podatek_Doliczenia_zPIT40A11A_M_Wrapper?.SetValue(value);
        }

        internal bool P_Doliczenia_zPIT40A11A_M_Visible
        {
            // The second amount field is shown only when the joint-settlement flag is true, and a
            // null flag wrapper reads as false.
            get => _p_Podatek_Ukryty_RozliczenieWspolne;
        }

        internal string _p_Podatek_Doliczenia_Inne_user 
        {
            get => _p_Podatek_Doliczenia_Inne_Wrapper?.GetValueUser();

            set => _p_Podatek_Doliczenia_Inne_Wrapper?.SetValueUser(value);
        }

        internal NullableDecimal _p_Podatek_Doliczenia_Inne 
        {
            get => _p_Podatek_Doliczenia_Inne_Wrapper?.GetValue() ?? NullableDecimal.Empty;

            set => _p_Podatek_Doliczenia_Inne_Wrapper?.SetValue(value);
        }

        internal string _p_Podatek_Doliczenia_zPIT40A11A_P_txt 
        {
            get => _p_Podatek_Doliczenia_zPIT40A11A_P_txt_Wrapper?.GetValue() ?? null;

            set => _p_Podatek_Doliczenia_zPIT40A11A_P_txt_Wrapper?.SetValue(value);
        }

        internal bool P_Doliczenia_zPIT40A11A_P_txt_Visible
        {
            // The description is shown when either related amount is positive, or when text is
            // already present. For example, P = 0 and Inne = 150 shows it. Existing text keeps the
            // field visible even after both amounts drop to zero.
            get => _p_Podatek_Doliczenia_zPIT40A11A_P > 0m || _p_Podatek_Doliczenia_Inne > 0m || !AWizard.EMPTY(_p_Podatek_Doliczenia_zPIT40A11A_P_txt);
        }

        internal string _p_Podatek_Doliczenia_zPIT40A11A_M_txt 
        {
            get => _p_Podatek_Doliczenia_zPIT40A11A_M_txt_Wrapper?.GetValue() ?? null;

            set => _p_Podatek_Doliczenia_zPIT40A11A_M_txt_Wrapper?.SetValue(value);
        }

        internal bool P_Doliczenia_zPIT40A11A_M_txt_Visible
        {
            // Same rule as the P description, but gated by the joint-settlement flag. When the
            // flag is false the field stays hidden, whatever the amounts or text.
            get => _p_Podatek_Ukryty_RozliczenieWspolne && (_p_Podatek_Doliczenia_zPIT40A11A_M > 0m || _p_Podatek_Doliczenia_Inne > 0m || !AWizard.EMPTY(_p_Podatek_Doliczenia_zPIT40A11A_M_txt));
        }

        internal NullableDecimal _p_Podatek_Doliczenia_Suma 
        {
            get => _p_Podatek_Doliczenia_Suma_Wrapper?.GetValue() ?? NullableDecimal.Empty;
        }

        internal bool _p_Podatek_Ukryty_RozliczenieWspolne 
        {
            get => _p_Podatek_Ukryty_RozliczenieWspolne_Wrapper?.GetValue() ?? false;
        }
        
        public override string Name
        {
            get
            {
                return "";
            }
        }

        public override bool Enabled
        {
            get
            {
                // The sub-wizard counts as enabled when any of its forms is, and the setter
                // ignores assignments.
                return questionForms.Any(qf => qf.Enabled);
            }
            set
            {
                // do nothing
            }
        }
        
        public override bool Clicked
        {
            get
            {
                // True while the navigator's current class model is one of this sub-wizard's
                // forms.
                return questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());
            }
        }

        public override IReadOnlyList<IAcSubElement> GetAcSubElements()
        {
            // The question forms array itself is returned as the sub-elements.
            return this.questionForms;
        }
    }
}
