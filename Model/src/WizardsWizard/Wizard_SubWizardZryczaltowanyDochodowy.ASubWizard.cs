/*
 * Holds the two NullableDecimalWrapper objects for field 30, P_30_zGroszami and P_30_Calkowity,
 * that PIT_39_page_2 builds on click. Reads and writes through them go to the PIT_39 model, and
 * Name supplies the sub-wizard's title.
 */
using Common;
using Common.Forms;

namespace Model.WizardsWizard
{
    public class Wizard_SubWizardZryczaltowanyDochodowy : Common.Wizards.ASubWizard
    {
        public Wizard_SubWizardZryczaltowanyDochodowy(
            NullableDecimalWrapper P_30_zGroszami,
            NullableDecimalWrapper P_30_Calkowity,
            Common.Wizards.IWizard wizard) : base(wizard)
        {
            this.P_30_zGroszami = P_30_zGroszami;
            this.P_30_Calkowity = P_30_Calkowity;
        }

        public NullableDecimalWrapper P_30_zGroszami;
        public NullableDecimalWrapper P_30_Calkowity;

        public override string Name
        {
            get
            {
                return "Zryczałtowany dochód od pozostałych przychodów";
            }
        }

    }
}
