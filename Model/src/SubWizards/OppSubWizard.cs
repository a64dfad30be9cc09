/*
 * Edits a form's KRS number, purpose and consent on local copies taken from the form when the
 * sub-wizard opens. Commit writes all three back and detaches. Rollback detaches and discards the
 * copies.
 */
using Common.Custom;
using Common.Forms;
using Common.Wizards;
using Model.Wizard;

namespace Model.SubWizards
{
    internal class OppSubWizard : IOppSubWizard, IOpp
    {
        readonly IInternalWizard iWizard;

        readonly APit _parent;
        string numerKRS;
        string celOPP;
        bool zgoda;
        public OppSubWizard(APit pit, IInternalWizard wizard)
        {
            this._parent = pit;
            this.iWizard = wizard;
            this.numerKRS = _parent.NumerKRS;
            this.celOPP = _parent.CELOPP;
            this.zgoda = _parent.Zgoda_OPP;
        }

        public string KRS { get => numerKRS; set => numerKRS = value; }
        public string Cel { get => celOPP; set => celOPP = value; }
        public bool Zgoda { get => zgoda; set => zgoda = value; }
        /// <summary>
        /// Read straight from the form on each access rather than copied at construction, so it
        /// follows the form's current amount.
        /// </summary>
        public NullableDecimal Kwota => _parent.Kwota_OPP;
        public void Commit()
        {
            _parent.NumerKRS = numerKRS;
            _parent.Zgoda_OPP = zgoda;
            _parent.CELOPP = celOPP;
            iWizard.SetCurrentSubWizardModel(null);
        }

        public void Rollback()
        {
            iWizard.SetCurrentSubWizardModel(null);
        }

        public SubWizardType GetSubWizardType()
        {
            return SubWizardType.OPP;
        }
    }
}
