/*
 * Holds the P_31_zGroszami and P_31_Calkowity wrappers that PIT_39_page_2 builds for field 31.
 * Their delegates read and write the PIT_39 model directly, so nothing is copied back afterward.
 * Name gives the title shown for this sub-wizard.
 */
using Common;
using Common.Forms;

namespace Model.WizardsWizard
{
    public class Wizard_SubWizardZryczaltowanyPrzychodowy : Common.Wizards.ASubWizard
    {
        public Wizard_SubWizardZryczaltowanyPrzychodowy(
            NullableDecimalWrapper P_31_zGroszami,
            NullableDecimalWrapper P_31_Calkowity,
            Common.Wizards.IWizard wizard) : base(wizard)
        {
            this.P_31_zGroszami = P_31_zGroszami;
            this.P_31_Calkowity = P_31_Calkowity;
        }

        public NullableDecimalWrapper P_31_zGroszami;
        public NullableDecimalWrapper P_31_Calkowity;

        public override string Name
        {
            get
            {
                return "Zryczałtowany przychodowy od pozostałych przychodów";
            }
        }

    }
}
