/*
 * Holds the settlement mode and tax year library for the wizard. The getters throw
 * ArgumentNullException until SetConfiguration has been called.
 */
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using Domain.Wizard;

namespace ApplicationLogic.Services
{
    internal class WizardContext : IWizardContext
    {
        private SettlementMode? mode;
        private TaxYearLibrary? library;

        public TaxYearLibrary GetLibrary()
        {
            return library ?? throw new ArgumentNullException(nameof(library));
        }

        public SettlementMode GetMode()
        {
            return mode ?? throw new ArgumentNullException(nameof(mode));
        }

        /// <summary>
        /// Replaces both values together; a later call overrides the earlier one.
        /// </summary>
        public void SetConfiguration(SettlementMode mode, TaxYearLibrary library)
        {
            this.mode = mode;
            this.library = library;
        }
    }
}
