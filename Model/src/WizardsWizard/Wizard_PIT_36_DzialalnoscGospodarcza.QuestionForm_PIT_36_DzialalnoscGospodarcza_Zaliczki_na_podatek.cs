/*
 * Returns one error message when P_91sposob on the shared PIT_36 is still
 * MiesięczneKwartalneOptional.None, and an empty array once a method is chosen.
 */
using Common.Forms;
using Common.Wizards;

namespace Model.WizardsWizard
{
    partial class Wizard_PIT_36_DzialalnoscGospodarcza
    {
        internal string[] QuestionForm_PIT_36_DzialalnoscGospodarcza_Zaliczki_na_podatek_Zaliczki_Validate()
        {
            List<string> strings = [];
            if (_p_PIT_36!.P_91sposob == MiesięczneKwartalneOptional.None)
                strings.Add("Należy wybrać sposób w jaki zaliczki były odprowadzane");
            return strings.ToArray();
        }
    }
}
