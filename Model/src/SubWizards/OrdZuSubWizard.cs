/*
 * Edits a form's filing purpose, correction kind and correction reason, then applies them through
 * the wizard's LoadOrdZu. The constructor snapshots the purpose, the correction kind and the
 * reason held by any existing ORD_ZU attachment. Commit applies the edits and closes only if the
 * reason passes validation; Rollback reapplies the snapshot.
 */
using System.Linq;
using Common.Forms;
using Common.Wizards;
using Model.Forms;
using Model.Wizard;

namespace Model.SubWizards
{
    internal class OrdZuSubWizard : IOrdZuSubWizard
    {
        private readonly APit _pit;
        private readonly IInternalWizard _wizardReference;
        private readonly CelZlozenia celZlozeniaCopy;
        private readonly RodzajKorekty rodzajKorektyCopy;
        private readonly string correctionReasonCopy;

        public OrdZuSubWizard(APit pit, ORD_ZU_dummy ordZu, IInternalWizard iWizard)
        {
            this._pit = pit;
            this._wizardReference = iWizard;

            this.celZlozeniaCopy = this.Correction = _pit.CelZlozenia;
            this.rodzajKorektyCopy = this.RodzajKorekty = _pit.RodzajKorekty;
            // The reason starts from the tax way. An existing ORD_ZU replaces it with its own
            // P_13. With no ORD_ZU, an empty reason is filled from a new ORD_ZU's default, while
            // the saved copy stays null.
            this.CorrectionReason = _wizardReference.TaxWay.CorrectionReason;

            if (ordZu is ORD_ZU)
            {
                this.correctionReasonCopy = this.CorrectionReason = ordZu.P_13;
            }
            else
            {
                if (string.IsNullOrEmpty(CorrectionReason))
                {
                    this.CorrectionReason = new ORD_ZU(null, null)._p_13;
                }
            }

        }
        public CelZlozenia Correction { get; set; }
        public bool UseRodzajKorekty => true;
        public RodzajKorekty RodzajKorekty { get; set; }
        public string CorrectionReason { get; set; }

        public string[] Commit()
        {
            _pit.CelZlozenia = Correction;
            // A correction kind is kept only when the purpose is Korekta; any other purpose resets
            // it to the enum default.
            _pit.RodzajKorekty = Correction == CelZlozenia.Korekta ? RodzajKorekty : default;

            ORD_ZU_dummy result = _wizardReference.LoadOrdZu(_pit, CorrectionReason);
            // A result that is not an ORD_ZU gives no errors. Any errors leave the sub-wizard open
            // and are returned to the caller.
            string[] errors = result is ORD_ZU r ? r.P_13_Validate().ToArray() : [];
            if (errors.Length == 0)
            {
                _wizardReference.SetCurrentSubWizardModel(null);
            }
            return errors;
        }
        public void Rollback()
        {
            _pit.CelZlozenia = celZlozeniaCopy;
            _pit.RodzajKorekty = rodzajKorektyCopy;
            _wizardReference.LoadOrdZu(_pit, correctionReasonCopy);
            _wizardReference.SetCurrentSubWizardModel(null);
        }

        public SubWizardType GetSubWizardType()
        {
            return SubWizardType.Correction;
        }
    }
}
