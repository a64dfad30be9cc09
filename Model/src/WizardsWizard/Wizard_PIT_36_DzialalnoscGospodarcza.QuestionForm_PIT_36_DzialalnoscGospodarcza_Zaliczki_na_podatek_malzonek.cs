/*
 * Checks the spouse side: returns one error message while P_153sposob on the shared PIT_36 is
 * still MiesięczneKwartalneOptional.None, and otherwise an empty array.
 */
using Common.Forms;
using Common.Wizards;

namespace Model.WizardsWizard
{
    partial class Wizard_PIT_36_DzialalnoscGospodarcza
    {
        internal string[] QuestionForm_PIT_36_DzialalnoscGospodarcza_Zaliczki_na_podatek_malzonek_ZaliczkiMalzonek_Validate()
        {
            List<string> strings = [];
            if (_p_PIT_36!.P_153sposob == MiesięczneKwartalneOptional.None)
                strings.Add("Należy wybrać sposób w jaki zaliczki były odprowadzane");
            return strings.ToArray();
        }

    }
}
