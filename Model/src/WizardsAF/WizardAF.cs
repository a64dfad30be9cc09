/*
 * Drives a three-step wizard over an AFModel: the tax way step, the form selector and the sub form
 * selector, all created in the constructor and bound to this instance. Navigation goes through the
 * parent's current model class, which Clicked, AcElementClick and Next read or set. Form
 * operations are passed on to the parent's forms. Serialize writes the three steps inside one W
 * element, and Deserialize reads them back by element name.
 */
using Common;
using Common.Custom;
using Common.Forms;
using Common.Ending;
using Common.Wizards;
using Common.Navigation;
using Model.Forms;
using Model.Wizard;
using System.Collections.Generic;
using System.Xml;

namespace Model.WizardsAF
{
    public class WizardAF : IInternalWizard, IWizardsMenu
    {
        internal FormSelector formSelector;
        internal SubFormSelector subFormSelector;
        internal AFModel parent;

        public TaxWay TaxWay { get; set; }
        public FormInput FormInput => null;

        public Form Form => parent.forms;



        public WizardAF(AFModel Parent)
        {
            this.parent = Parent;
            // The tax way step gets its own strategy object tied to this wizard and starts
            // enabled.
            this.TaxWay = new TaxWay(new WizardsWizard.Wizard_STaxWay(this))
            {
                Enabled = true
            };
            this.formSelector = new FormSelector(this);
            this.subFormSelector = new SubFormSelector(this);
        }

        const MenuElement menuElement = MenuElement.First;
        public MenuElement MenuElement => WizardAF.menuElement;

        public bool Enabled => true;

        public bool Clicked => parent.GetCurrentModelClass() == TaxWay || parent.GetCurrentModelClass() == formSelector || parent.GetCurrentModelClass() == subFormSelector;

        public IReadOnlyList<IAcElement> GetAcElements()
        {
            return [TaxWay, formSelector, subFormSelector];
        }

        public void AcElementClick(int ac)
        {
            // Leaves the ending section first when its OPP part is enabled, then switches. Indices
            // 0 to 2 follow the order of GetAcElements; any other index only performs that exit.
            if (parent.ending.Opp.Enabled) { parent.ending.EndingLeft(); }
            switch (ac)
            {
                case 0:
                    parent.SetCurrentModelClass(TaxWay);
                    break;
                case 1:
                    parent.SetCurrentModelClass(formSelector);
                    break;
                case 2:
                    parent.SetCurrentModelClass(subFormSelector);
                    break;
            }
        }

        public void AcSubElementClick(int ac, int acSub)
        {
        }

        public IElement GetFirstStep()
        {
            return TaxWay;
        }

        public IElement GetLastStep()
        {
            // The sub form selector counts as the last step once any of the nine main form flags
            // is set; otherwise the form selector does.
            return formSelector.Pit37.Val || formSelector.Pit36.Val || formSelector.Pit36L.Val || formSelector.Pit28_p.Val || formSelector.Pit28_m.Val || formSelector.Pit38_p.Val || formSelector.Pit38_m.Val || formSelector.Pit39_p.Val || formSelector.Pit39_m.Val ? subFormSelector : formSelector;
        }

        public void Next(Customization customization)
        {
            // Only the tax way step advances here: it enables the form selector and moves to it.
            // From any other step Next does nothing.
            IElement currentElement = GetCurrentClassModel();
            switch (currentElement)
            {
                case TaxWay _:
                    formSelector.Enabled = true;
                    parent.SetCurrentModelClass(formSelector);
                    break;
            }
        }

        public void Back()
        {
        }

        public bool EnableEditAvailable => formSelector.Enabled;
        public void EnableEdit()
        {
            // Turns off four Enabled flags at once, which also makes EnableEditAvailable false
            // afterwards.
            formSelector.Enabled = subFormSelector.Enabled = parent.forms.Enabled = parent.ending.Opp.Enabled = false;
        }


        public IElement GetCurrentClassModel()
        {
            return parent.GetCurrentModelClass();
        }

        public void SetCurrentSubWizardModel(ISubWizard wizard)
        {
            parent.SetCurrentSubWizardClass(wizard);
        }

        public ApplicationMode ApplicationMode => parent.ApplicationMode;

        public ORD_ZU_dummy LoadOrdZu(APit pit, string correctionReason)
        {
            // The pit list is regenerated right after loading, so PitList includes the loaded
            // ORD_ZU state.
            ORD_ZU_dummy result = parent.forms.LoadOrdZu(pit, correctionReason);
            parent.forms.GeneratePitList();
            return result;
        }

        public void ClearCache()
        {
            parent.forms.ClearCache();
        }

        public void GeneratePitList()
        {
            parent.forms.GeneratePitList();
        }

        public IReadOnlyList<IPit> PitList => parent.forms.PitList;

        public void Serialize(XmlWriter writer)
        {
            writer.WriteStartElement("W");
            TaxWay.Serialize(writer);
            formSelector.Serialize(writer);
            subFormSelector.Serialize(writer);
            writer.WriteEndElement();
        }
        public void Deserialize(XmlReader reader)
        {
            // Child names are matched in any order and must match what each step's Serialize
            // writes. The first node named W, such as the closing tag Serialize produces, ends
            // reading, so the reader must already be past the opening W. Any other name throws
            // FieldNotFoundException.
            while (reader.Read())
            {
                switch (reader.Name)
                {
                    case "TaxWay":
                        TaxWay.Deserialize(reader);
                        break;
                    case "FS":
                        formSelector.Deserialize(reader);
                        break;
                    case "SFS":
                        subFormSelector.Deserialize(reader);
                        break;
                    case "W":
                        return;
                    default:
                        throw new FieldNotFoundException(reader);
                }
            }
        }
    }
}
