/*
 * Checks the exemption question (P_235) on the PIT_28 form. It returns one Polish error message
 * when none of Option_1, Option_2 or Option_3 is selected, and an empty array otherwise.
 */
using System.Collections.Generic;
using System.Linq;

namespace Model.WizardsWizard
{
	public partial class Wizard_PIT_28
	{
		internal string[] QuestionForm_PIT_28_Zwolnienia_Zwolnienie_w_roku_podatkowym_Validate()
		{
			var result = new List<string>();
			if (_p_PIT_28.P_235 != Model.Forms.PIT_28.P_235_radio.Option_1
				&& _p_PIT_28.P_235 != Model.Forms.PIT_28.P_235_radio.Option_2
				&& _p_PIT_28.P_235 != Model.Forms.PIT_28.P_235_radio.Option_3)
			{
				result.Add("Należy zaznaczyć jedną odpowiedź");
			}
			return result.ToArray();
		}
	}
}
