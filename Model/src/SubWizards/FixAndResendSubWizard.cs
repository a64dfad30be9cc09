/*
 * Collects corrected taxpayer data, and the authorizing income amount when needed, after a send
 * was refused, then pushes them into the forms. The constructor loads the payer's or partner's
 * taxpayer record and the income value from the send-and-print ending. Comit writes the record
 * into each matching main form, stores the income back where it came from and rebuilds the ending
 * tiles. Comit then calls Rollback, which here only detaches the sub-wizard and drops references,
 * so nothing reaches the forms unless Comit runs.
 */
using Common;
using Common.Wizards;
using Model.Endings;
using System.Collections.Generic;
using Model.Wizard;
using Common.Forms;
using Common.Ending;
using Model.Forms;

namespace Model.SubWizards
{
    internal class FixAndResendSubWizard : IFixAndResendSubWizard
    {
        IInternalWizard _wizardReference;
        SendAndPrint _sendAndPrint;
        APit _pit;
        bool _isPartner;
        TaxPayerExtended _taxPayer;

        public FixAndResendSubWizard(IInternalWizard wizardReference, SendAndPrint sendAndPrint, APit pit, FeedBackFromMFState state, List<string> suggestedNames, List<string> suggestedSurnames, bool isPartner = false)
        {
            this._wizardReference = wizardReference;
            this._sendAndPrint = sendAndPrint;
            this._pit = pit;
            this._isPartner = isPartner;

            // _isPartner chooses whose record is edited. The form's Rodzaj, checked below and in
            // Comit, chooses which income field and which main forms are involved.
            this._taxPayer = isPartner ? _wizardReference.Form.GetMalzonekTaxPayer(pit) : _wizardReference.Form.GetMelsarelTaxPayer(pit);

            // Melsarel and None (a main form) both use the payer's authorizing income; every other
            // kind uses the partner's.
            if (_pit.Rodzaj == Rodzaj.Melsarel || _pit.Rodzaj == Rodzaj.None)
            {
                FormAuthorization = _sendAndPrint.IncomePayer;
            }
            else
            {
                FormAuthorization = _sendAndPrint.IncomePartner;
            }

            // Only state 412 (the previous year's income refused) requires the authorizing amount to
            // be entered.
            this.RequireFormAuthorization = state == FeedBackFromMFState.FailureSendingError412;
            this.SuggestedNames = suggestedNames;
            this.SuggestedSurnames = suggestedSurnames;
        }

        /// <summary>
        /// The setter keeps the value only if it is a TaxPayerExtended; any other TaxPayer type
        /// becomes null.
        /// </summary>
        public TaxPayer TaxPayer { get => _taxPayer; set => _taxPayer = value as TaxPayerExtended; }
        public NullableDecimal FormAuthorization { get; set; }
        public bool RequireFormAuthorization { get; set; }
        public List<string> SuggestedNames { get; set; }
        public List<string> SuggestedSurnames { get; set; }
        public MelsarelCheck MelsarelCheck => _pit.MelsarelCheck;
        public void Comit()
        {
            // Every main form of the same person receives the edited record, not only _pit. Which
            // setter is called depends on _isPartner.
            foreach (APit pit in _wizardReference.PitList)
            {
                if (pit.IsMainForm)
                {
                    // Melsarel and None (a main form) count as the same person; Malzonek matches
                    // only Malzonek.
                    if (((_pit.Rodzaj == Rodzaj.Melsarel || _pit.Rodzaj == Rodzaj.None) && (pit.Rodzaj == Rodzaj.Melsarel || pit.Rodzaj == Rodzaj.None)) || (_pit.Rodzaj == Rodzaj.Malzonek && pit.Rodzaj == Rodzaj.Malzonek))
                    {
                        if (_isPartner)
                        {
                            _wizardReference.Form.SetMalzonekData(pit, _taxPayer, null);
                        }
                        else
                        {
                            _wizardReference.Form.SetMelsarelData(pit, _taxPayer, null);
                        }
                    }
                }
            }
            // The income goes back to the same field the constructor read it from, and the tiles
            // are rebuilt only after that write.
            if (_pit.Rodzaj == Rodzaj.Melsarel || _pit.Rodzaj == Rodzaj.None)
            {
                _sendAndPrint.IncomePayer = FormAuthorization;
            }
            else
            {
                _sendAndPrint.IncomePartner = FormAuthorization;
            }
            _sendAndPrint.PrepareTiles();
            Rollback();
        }
        /// <summary>
        /// Detaches and clears references without undoing anything, so a changed FormAuthorization
        /// is simply discarded.
        /// </summary>
        public void Rollback()
        {
            _wizardReference.SetCurrentSubWizardModel(null);

            _wizardReference = null;
            _sendAndPrint = null;
            _pit = null;
            _taxPayer = null;
            this.SuggestedNames = null;
            this.SuggestedSurnames = null;
        }
        public SubWizardType GetSubWizardType()
        {
            return SubWizardType.FixAndResend;
        }
    }
}
