/*
 * Validates single fields of the wizard's _p_PIT_37 data, one method per field, for both the
 * taxpayer and the spouse. Each method builds a new list, adds a Polish message for each rule the
 * field breaks, and returns the list as an array, so an empty array means the field passed. The
 * methods only read _p_PIT_37 and can be called in any order. The sign rule and the base-class
 * EMPTY test are checked separately, so one field can produce two messages.
 */
using System.Collections.Generic;
using System.Linq;
using Common.Forms;
using Common.Wizards;

namespace Model.WizardsWizard
{
	public partial class Wizard_PIT_37 : AWizard
	{
		/// <summary>
		/// Both checks run with no early return, so when both apply the sign message comes before
		/// the EMPTY message.
		/// </summary>
		internal string[] _p_Praca_Praca_52_zPIT11_Validate()
		{
			List<string> list = new List<string>();
			// Decimal has no NaN, so this negated comparison is true only for negative amounts.
			// For example, -5 adds the message and 0 does not.
			if (!(_p_PIT_37.P_52_zPIT11 >= decimal.Zero))
			{
				list.Add("Kwota powinna być większa od 0");
			}
			if (EMPTY(_p_PIT_37.P_52_zPIT11))
			{
				list.Add("Kwota przychodów musi zostać uzupełniona. Jeśli Melsarel nie osiągnął przychodów należy wpisać 0 (zero)");
			}
			return list.ToArray();
		}
		/// <summary>
		/// Same two-check pattern, applied to P_56_zPIT11.
		/// </summary>
		internal string[] _p_Praca_Praca_56_zPIT11_Validate()
		{
			List<string> list = new List<string>();
			if (!(_p_PIT_37.P_56_zPIT11 >= decimal.Zero))
			{
				list.Add("Kwota powinna być większa od 0");
			}
			if (EMPTY(_p_PIT_37.P_56_zPIT11))
			{
				list.Add("Kwota pobranych przez płatników zaliczek na podatek musi zostać uzupełniona. Jeśli Melsarel nie miał pobieranych zaliczek należy wpisać 0 (zero)");
			}
			return list.ToArray();
		}
		/// <summary>
		/// Spouse version of the income check, reading P_89_zPIT11 where the taxpayer version reads
		/// P_52_zPIT11.
		/// </summary>
		internal string[] _p_Praca_PracaMalzonek_89_zPIT11_Validate()
		{
			List<string> list = new List<string>();
			if (!(_p_PIT_37.P_89_zPIT11 >= decimal.Zero))
			{
				list.Add("Kwota powinna być większa od 0");
			}
			if (EMPTY(_p_PIT_37.P_89_zPIT11))
			{
				list.Add("Kwota przychodów musi zostać uzupełniona. Jeśli Małżonek nie osiągnął przychodów należy wpisać 0 (zero)");
			}
			return list.ToArray();
		}
		/// <summary>
		/// Spouse version of the P_56_zPIT11 check, reading P_93_zPIT11.
		/// </summary>
		internal string[] _p_Praca_PracaMalzonek_93_zPIT11_Validate()
		{
			List<string> list = new List<string>();
			if (!(_p_PIT_37.P_93_zPIT11 >= decimal.Zero))
			{
				list.Add("Kwota powinna być większa od 0");
			}
			if (EMPTY(_p_PIT_37.P_93_zPIT11))
			{
				list.Add("Kwota pobranych przez płatników zaliczek na podatek musi zostać uzupełniona. Jeśli Małżonek nie miał pobieranych zaliczek należy wpisać 0 (zero)");
			}
			return list.ToArray();
		}
		internal string[] _p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_rozlicza_PIT11A_Validate()
		{
			List<string> list = new List<string>();
			// A form choice is required only when P_59 is nonzero and neither flag is set. With
			// P_59 = 1200 and both flags false, the message is added. With P_59 = 0, no message is
			// added whatever the flags. Either flag alone, or both, satisfies the rule.
			if (!(_p_PIT_37.P_59 == decimal.Zero) && !_p_PIT_37.P_61_rozlicza_PIT11A && !_p_PIT_37.P_61_rozlicza_PIT40A)
			{
				list.Add("Należy wybrać rozliczenie PIT-11A lub PIT-40A.");
			}
			return list.ToArray();
		}
		internal string[] _p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_zPIT11A_Validate()
		{
			List<string> list = new List<string>();
			// Only the EMPTY test applies here. There is no sign check, so this method does not
			// report a negative value.
			if (EMPTY(_p_PIT_37.P_61_zPIT11A))
			{
				list.Add("W przypadku PIT-11A należy wpisać kwotę zaliczki na podatek z pola PIT-11A poz. 37, a kwota z PIT-40A/11A poz. 57 nie jest brana pod uwagę podczas wypełniania PITów rocznych. Pozostaw to pole puste.");
			}
			return list.ToArray();
		}
		internal string[] _p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_61_zPIT40A_Validate()
		{
			List<string> list = new List<string>();
			// Mirrors the P_61_zPIT11A check for the PIT-40A amount.
			if (EMPTY(_p_PIT_37.P_61_zPIT40A))
			{
				list.Add("W przypadku PIT-40A należy wpisać kwotę zaliczki na podatek z pola PIT-40A poz. 57, a kwota z PIT-40A/11A poz. 37 nie jest brana pod uwagę podczas wypełniania PITów rocznych. Pozostaw to pole puste.");
			}
			return list.ToArray();
		}
		internal string[] _p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_rozlicza_PIT11A_Validate()
		{
			List<string> list = new List<string>();
			// As for the taxpayer, a form type is demanded only when P_96 is nonzero; with P_96 at
			// zero, neither box needs ticking.
			if (!(_p_PIT_37.P_96 == decimal.Zero) && !_p_PIT_37.P_98_rozlicza_PIT11A && !_p_PIT_37.P_98_rozlicza_PIT40A)
			{
				list.Add("Należy wybrać rozliczenie PIT-11A lub PIT-40A.");
			}
			return list.ToArray();
		}
		internal string[] _p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_zPIT11A_Validate()
		{
			List<string> list = new List<string>();
			// Spouse version of the P_61_zPIT11A check, again with only the EMPTY test.
			if (EMPTY(_p_PIT_37.P_98_zPIT11A))
			{
				list.Add("W przypadku PIT-11A należy wpisać kwotę zaliczki na podatek z pola PIT-11A poz. 37_Zaliczka, a kwota z PIT-40A/11A poz. 57_Zaliczka nie jest brana pod uwagę podczas wypełniania PITów rocznych. Pozostaw to pole puste.");
			}
			return list.ToArray();
		}
		internal string[] _p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_zPIT40A_Validate()
		{
			List<string> list = new List<string>();
			// Spouse version of the P_61_zPIT40A check.
			if (EMPTY(_p_PIT_37.P_98_zPIT40A))
			{
				list.Add("W przypadku PIT-40A należy wpisać kwotę zaliczki na podatek z pola PIT-40A poz. 57_Zaliczka, a kwota z PIT-40A/11A poz. 37_Zaliczka nie jest brana pod uwagę podczas wypełniania PITów rocznych. Pozostaw to pole puste.");
			}
			return list.ToArray();
		}
	}
}
