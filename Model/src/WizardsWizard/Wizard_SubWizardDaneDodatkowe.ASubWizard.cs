/*
 * Holds the three string wrappers for field 52's P_52_emailP, P_52_telefonP and P_52_dodatkowe
 * values that PIT_39_page_2 builds on click, so sub-wizard edits pass straight to the form model.
 * Name gives the sub-wizard's title.
 */
using Common;
using Common.Forms;

namespace Model.WizardsWizard
{
    public class Wizard_SubWizardDaneDodatkowe : Common.Wizards.ASubWizard
    {
        public Wizard_SubWizardDaneDodatkowe(
            StringWrapper P_52_emailP,
            StringWrapper P_52_telefonP,
            StringWrapper P_52_dodatkowe,
            Common.Wizards.IWizard wizard) : base(wizard)
        {
            this.P_52_emailP = P_52_emailP;
            this.P_52_telefonP = P_52_telefonP;
            this.P_52_dodatkowe = P_52_dodatkowe;
        }

        public StringWrapper P_52_emailP;
        public StringWrapper P_52_telefonP;
        public StringWrapper P_52_dodatkowe;

        public override string Name
        {
            get
            {
                return "Dane Dodatkowe";
            }
        }
    }
}
