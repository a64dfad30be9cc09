/*
 * Represents one wizard step that collects the personal data of a tax payer of one kind, and hands
 * navigation to the shared internal wizard. The tax payer is loaded lazily from the wizard's form
 * and replaced by edits. Next validates it, and only when validation reports no issues does it
 * write the data back to the form and advance.
 */
using Common;
using Common.Forms;
using Common.Navigation;
using Common.Custom;
using Common.Wizards;
using Model.Wizard;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Xml;

namespace Model.WizardsWizard
{
    public class Wizard_Dane_osobowe : AWizard, ITaxPayerWizard
    {
        private readonly IInternalWizard _wizardReference;
        private TaxPayerExtended _taxPayer;
        private readonly Rodzaj _rodzaj;

        internal Wizard_Dane_osobowe(Rodzaj rodzaj, IInternalWizard wizard)
        {
            _wizardReference = wizard;
            _wizardReference.GeneratePitList();
            _rodzaj = rodzaj;
            base.questionForms = [];
        }

        /// <summary>
        /// Caches the form's tax payer on the first call, so later calls return the cached or
        /// edited value.
        /// </summary>
        public ITaxPayer GetTaxPayerData() =>
            _taxPayer ?? (_taxPayer = _wizardReference.Form.GetTaxPayer(_rodzaj, true));

        /// <summary>
        /// Copies the remaining settings from the current value, so GetTaxPayerData must have run
        /// first.
        /// </summary>
        public void SetTaxPayer(ITaxPayer taxPayer) =>
            _taxPayer = TaxPayerExtended.From(taxPayer, _taxPayer.Rodzaj, _taxPayer.RequireNip, _taxPayer.AdresMelsarela, _taxPayer.MelsarelCheck, _taxPayer.RequireUrzadSkarbowy);

        public Rodzaj Rodzaj => _rodzaj;

        public override string Name => "Wybór " + _rodzaj.KogoCzego();

        public override bool Enabled { get; set; }

        /// <summary>
        /// True only while the wizard's current model is this very instance.
        /// </summary>
        public override bool Clicked => ReferenceEquals(_wizardReference.GetCurrentClassModel(), this);

        public override IReadOnlyList<IAcSubElement>? GetAcSubElements() => null;

        public override void Serialize(XmlWriter writer)
        {
            
        }

        public override void Deserialize(XmlReader reader)
        {
            
        }

        public ElementType GetElementType() => ElementType.TaxPayerWizard;

        /// <summary>
        /// A null or empty result means the step advanced; otherwise the issues are returned and
        /// the step stays.
        /// </summary>
        public Dictionary<string, string> Next()
        {
            var issues = ((TaxPayer)_taxPayer).Validate();

            if (issues == null || issues.Count == 0)
            {
                _wizardReference.Form.SetTaxPayer(_taxPayer);
                _wizardReference.Next(default(Customization));
            }

            return issues;
        }

        public void Back() => _wizardReference.Back();

        public void EnableEdit() => _wizardReference.EnableEdit();

        public bool NextAvailable => true;

        public bool BackAvailable => true;

        public bool EnableEditAvailable => _wizardReference.EnableEditAvailable;
        public bool ZoomAvailable => false;

    }
}
