/*
 * Edits one taxpayer record of the wizard's form. The constructor loads a working copy from the
 * form, SetTaxPayer swaps in new data, and Commit validates the copy and writes it back only when
 * validation finds no errors. Commit and Rollback both clear the wizard's current sub-wizard
 * model, but only Commit saves anything.
 */
using System.Collections.Generic;
using Common;
using Common.Forms;
using Common.Wizards;
using Model.Wizard;

namespace Model.SubWizards
{
    public class TaxPayerSubWizard : ITaxPayerSubWizard
    {
        private readonly IInternalWizard _wizardReference;
        private TaxPayerExtended? _taxPayer;

        internal TaxPayerSubWizard(APit pit, Common.Forms.Rodzaj rodzaj, IInternalWizard wizard)
        {
            _wizardReference = wizard;
            _taxPayer = _wizardReference.Form.GetTaxPayer(rodzaj, true);
        }

        internal TaxPayerSubWizard(APit pit, EnumWrapper<Common.Forms.Rodzaj> rodzaj, IInternalWizard wizard)
            : this(pit, rodzaj.GetValue(), wizard)
        {
        }

        public SubWizardType GetSubWizardType()
        {
            return SubWizardType.TaxPayer;
        }

        public ITaxPayer GetTaxPayerData()
        {
            return _taxPayer;
        }

        public void SetTaxPayer(ITaxPayer taxPayer)
        {
            // Only the personal data comes from the argument; kind, NIP requirement and the other
            // settings are carried over from the current copy.
            _taxPayer = TaxPayerExtended.From(taxPayer, _taxPayer!.Rodzaj, _taxPayer.RequireNip, _taxPayer.AdresMelsarela, _taxPayer.MelsarelCheck, _taxPayer.RequireUrzadSkarbowy);
        }

        public Common.Forms.Rodzaj Rodzaj => _taxPayer!.Rodzaj;

        public IReadOnlyDictionary<string, string> Commit()
        {
            var validate = _taxPayer!.Validate();
            // A null or empty result counts as valid; otherwise the form is untouched and this
            // sub-wizard stays current so the caller can show the errors.
            if (validate == null || validate.Count == 0)
            {
                _wizardReference.Form.SetTaxPayer(_taxPayer);
                _wizardReference.SetCurrentSubWizardModel(null);
            }

            return validate!;
        }

        public void Rollback()
        {
            // Edits are discarded by leaving the form untouched.
            _wizardReference.SetCurrentSubWizardModel(null);
        }
    }
}
