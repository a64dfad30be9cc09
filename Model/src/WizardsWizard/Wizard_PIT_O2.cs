/*
 * Binds one PIT_O form to two question forms, one for child entries and one for donation entries,
 * and reports their state to the shared host held in _wizards. The constructor checks and stores
 * the form and builds the question-form array. The internal properties either pass reads and
 * writes straight through to numbered fields of that form, or decide whether an entry is shown
 * from flags and counts fetched through WizardWizard.GetValueFrom from sibling wizards. Commit,
 * Rollback and ClearData detach this wizard from the host and, once it has committed, make the
 * host rebuild its PIT list and clear its cache. Serialize and Deserialize store the committed
 * flag and each question form's Enabled flag in XML, matched by array position, so the order of
 * questionForms must stay fixed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Forms;
using Model.Wizard;

namespace Model.WizardsWizard
{
	/// <summary>
	/// Entries numbered 9 to 16 map onto form slots 1 to 8, so entry N uses slot N - 8. For
	/// example, Dziecko12 reads P_E_4 and Darowizna12 reads and writes the P_D_4_* fields.
	/// </summary>
	public class Wizard_PIT_O2 : AWizard
	{
		/// <summary>
		/// Host shared with the other sub-wizards; every lifecycle method and every visibility
		/// check goes through it.
		/// </summary>
		internal Model.Wizard.IInternalWizard _wizards;

		/// <summary>
		/// Cached result of casting _wizards, filled on the first read of WizardWizard.
		/// </summary>
		WizardWizard? _wizardWizard = null;

		internal WizardWizard WizardWizard
		{
			get
			{
				// ??= assigns only while the field is null, so a successful cast happens once. If
				// _wizards is not a WizardWizard, as yields null, the field stays null and the
				// cast is tried again on the next read.
				return _wizardWizard ??= _wizards as WizardWizard;
			}
		}

		/// <summary>
		/// Set by Commit and never cleared in this class. It decides whether Rollback and ClearData
		/// rebuild the host's PIT list, and Serialize writes it as attribute C.
		/// </summary>
		private bool _committed;

		/// <summary>
		/// Every data property below reads and writes this form directly, so edits land in the form
		/// at once rather than at Commit.
		/// </summary>
		internal Model.Forms.PIT_O _p_PIT_O;

		public override IPit FormReference
		{
			get
			{
				return _p_PIT_O;
			}
		}
		
		public Wizard_PIT_O2(Model.Forms.PIT_O_dummy _p_PIT_O, Model.Wizard.IInternalWizard wizards)
		{
			// Stored before the guard below, so the host reference is set even when the
			// constructor throws.
			_wizards = wizards;
			// Rejects a null argument, or one whose Exists is false, before _p_PIT_O or
			// questionForms are assigned.
			if (_p_PIT_O is null || !_p_PIT_O.Exists)
			{
				throw new ArgumentException("_p_PIT_O is null or dummy");
			}
			// as yields null when the object is not a PIT_O; the ! operator only silences the
			// nullable warning and performs no check.
			this._p_PIT_O = (_p_PIT_O as Model.Forms.PIT_O)!;
			// Each question form gets this wizard so it can read the properties below. Their
			// positions 0 and 1 are the QF0 and QF1 indexes used by Serialize and Deserialize.
			questionForms = new AQuestionForm[]
			{
				new QuestionForm_PIT_O2_Ulga_prorodzinna(this),
				new QuestionForm_PIT_O2_Darowizny(this)
			};
		}
		
		/// <summary>
		/// Sets _committed first, then detaches from the host, rebuilds the PIT list and clears the
		/// cache, in that order. The customization argument is not used here.
		/// </summary>
		public override void Commit(Customization customization)
		{
			_committed = true;
			_wizards.SetCurrentSubWizardModel(null);
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		/// <summary>
		/// Always detaches from the host. The rebuild runs only after an earlier Commit, because a
		/// wizard that never committed has triggered no rebuild through this class.
		/// </summary>
		public override void Rollback()
		{
			_wizards.SetCurrentSubWizardModel(null);
			if (!_committed) return;
			
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}
		
		/// <summary>
		/// Same steps as Rollback. _committed is never reset, so after one Commit every later
		/// ClearData also rebuilds the list.
		/// </summary>
		public override void ClearData()
		{
			_wizards.SetCurrentSubWizardModel(null);
			if (!_committed) return;
			
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		#region Ugl_ProrodzinnaForm

		
		/// <summary>
		/// Shown only when at least one of the four flags read from Wizard_SMelsarel and
		/// Wizard_SMalzonek is true and the child count from Wizard_SOdliczenia exceeds 8, that is,
		/// is at least 9. Example: a count of 10 with one flag set shows Dziecko9 and Dziecko10 and
		/// hides Dziecko11.
		/// </summary>
		internal bool P_Dziecko9_Visible
		{
			get
			{
				// The || chain stops at the first true flag, so the remaining GetValueFrom calls
				// are skipped.
				if (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaProrodzinna) == true || WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaRodzina4) == true || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaProrodzinna) == true || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaRodzina4) == true)
				{
					return WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w=>w._p_Liczba_dzieci_Liczba_Dzieci) > 8;
				}
				else
				{
					
					// With no flag set, the count is never read and the entry stays hidden
					// whatever its value.
					return false;
				}
			}
		}
			
		/// <summary>
		/// Read-only: child details come from form slot E_1 and cannot be edited through this
		/// wizard.
		/// </summary>
		internal string _p_Ulga_prorodzinna_Dziecko9_E_1_daneDziecka
		{
			get => _p_PIT_O.P_E_1_daneDziecka;
		}

			
		/// <summary>
		/// Same rule with threshold 9: a count of 10 shows this entry, a count of 9 hides it.
		/// </summary>
		internal bool P_Dziecko10_Visible
		{
			get
			{
				if (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaProrodzinna) == true || WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaRodzina4) == true || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaProrodzinna) == true || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaRodzina4) == true)
				{
					return WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w=>w._p_Liczba_dzieci_Liczba_Dzieci) > 9;
				}
				else
				{
					
					return false;
				}
			}
		}
			
		/// <summary>
		/// Read-only pass-through of form slot E_2.
		/// </summary>
		internal string _p_Ulga_prorodzinna_Dziecko10_E_2_daneDziecka
		{
			get => _p_PIT_O.P_E_2_daneDziecka;
		}

			
		/// <summary>
		/// Threshold 10, so at least 11 children are needed.
		/// </summary>
		internal bool P_Dziecko11_Visible
		{
			get
			{
				if (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaProrodzinna) == true || WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaRodzina4) == true || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaProrodzinna) == true || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaRodzina4) == true)
				{
					return WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w=>w._p_Liczba_dzieci_Liczba_Dzieci) > 10;
				}
				else
				{
					
					return false;
				}
			}
		}
			
		internal string _p_Ulga_prorodzinna_Dziecko11_E_3_daneDziecka
		{
			get => _p_PIT_O.P_E_3_daneDziecka;
		}

			
		/// <summary>
		/// Threshold 11, so at least 12 children are needed.
		/// </summary>
		internal bool P_Dziecko12_Visible
		{
			get
			{
				if (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaProrodzinna) == true || WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaRodzina4) == true || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaProrodzinna) == true || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaRodzina4) == true)
				{
					return WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w=>w._p_Liczba_dzieci_Liczba_Dzieci) > 11;
				}
				else
				{
					
					return false;
				}
			}
		}
			
		internal string _p_Ulga_prorodzinna_Dziecko12_E_4_daneDziecka
		{
			get => _p_PIT_O.P_E_4_daneDziecka;
		}

			
		/// <summary>
		/// Threshold 12, so at least 13 children are needed.
		/// </summary>
		internal bool P_Dziecko13_Visible
		{
			get
			{
				if (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaProrodzinna) == true || WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaRodzina4) == true || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaProrodzinna) == true || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaRodzina4) == true)
				{
					return WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w=>w._p_Liczba_dzieci_Liczba_Dzieci) > 12;
				}
				else
				{
					
					return false;
				}
			}
		}
			
		internal string _p_Ulga_prorodzinna_Dziecko13_E_5_daneDziecka
		{
			get => _p_PIT_O.P_E_5_daneDziecka;
		}

			
		/// <summary>
		/// Threshold 13, so at least 14 children are needed.
		/// </summary>
		internal bool P_Dziecko14_Visible
		{
			get
			{
				if (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaProrodzinna) == true || WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaRodzina4) == true || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaProrodzinna) == true || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaRodzina4) == true)
				{
					return WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w=>w._p_Liczba_dzieci_Liczba_Dzieci) > 13;
				}
				else
				{
					
					return false;
				}
			}
		}
			
		internal string _p_Ulga_prorodzinna_Dziecko14_E_6_daneDziecka
		{
			get => _p_PIT_O.P_E_6_daneDziecka;
		}

			
		/// <summary>
		/// Threshold 14, so at least 15 children are needed.
		/// </summary>
		internal bool P_Dziecko15_Visible
		{
			get
			{
				if (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaProrodzinna) == true || WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaRodzina4) == true || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaProrodzinna) == true || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaRodzina4) == true)
				{
					return WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w=>w._p_Liczba_dzieci_Liczba_Dzieci) > 14;
				}
				else
				{
					
					return false;
				}
			}
		}
			
		internal string _p_Ulga_prorodzinna_Dziecko15_E_7_daneDziecka
		{
			get => _p_PIT_O.P_E_7_daneDziecka;
		}

			
		/// <summary>
		/// Threshold 15, so this entry needs a count of at least 16.
		/// </summary>
		internal bool P_Dziecko16_Visible
		{
			get
			{
				if (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaProrodzinna) == true || WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaRodzina4) == true || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaProrodzinna) == true || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_UlgaRodzina4) == true)
				{
					return WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w=>w._p_Liczba_dzieci_Liczba_Dzieci) > 15;
				}
				else
				{
					
					return false;
				}
			}
		}
			
		/// <summary>
		/// Slot E_8, the last of the eight child slots this wizard exposes.
		/// </summary>
		internal string _p_Ulga_prorodzinna_Dziecko16_E_8_daneDziecka
		{
			get => _p_PIT_O.P_E_8_daneDziecka;
		}

		#endregion
		#region DarowiznyForm

		
		/// <summary>
		/// Shown when either wizard's donation flag is true and the institution count exceeds 8.
		/// For example, a count of 9 shows Darowizna9 only.
		/// </summary>
		internal bool P_Darowizna9_Visible
		{
			get
			{
				if (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny) == true || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny) == true)
				{
					return WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w=>w._p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji) > 8;
				}
				else
				{
					
					return false;
				}
			}
		}
		
		/// <summary>
		/// Unlike the child slots, donation fields are read-write; setting this property writes
		/// straight to P_D_1_1 on the form.
		/// </summary>
		internal string _p_Darowizny_Darowizna9_D_1_1
		{
			get => _p_PIT_O.P_D_1_1;
			set => _p_PIT_O.P_D_1_1 = value;
		}

			
		/// <summary>
		/// Raw text as typed, kept beside the NullableDecimal P_D_1_4 below. How the two stay in
		/// step is handled inside PIT_O, not here.
		/// </summary>
		internal string _p_Darowizny_Darowizna9_D_1_4_user
		{
			get => _p_PIT_O._p_D_1_4_user;
			set => _p_PIT_O._p_D_1_4_user = value;
		}
		
		internal NullableDecimal _p_Darowizny_Darowizna9_D_1_4
		{
			get => _p_PIT_O.P_D_1_4;
			set => _p_PIT_O.P_D_1_4 = value;
		}

		/// <summary>
		/// Column 4 depends only on the Wizard_SMelsarel flag, not on the entry's own visibility.
		/// It can therefore be true while the entry itself is hidden because the count is too low.
		/// </summary>
		internal bool P_Darowizna9_D_1_4_Visible
		{
			get
			{
				return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny);
			}
		}

			
		internal string _p_Darowizny_Darowizna9_D_1_5_user
		{
			get => _p_PIT_O._p_D_1_5_user;
			set => _p_PIT_O._p_D_1_5_user = value;
		}
		
		internal NullableDecimal _p_Darowizny_Darowizna9_D_1_5
		{
			get => _p_PIT_O.P_D_1_5;
			set => _p_PIT_O.P_D_1_5 = value;
		}

		/// <summary>
		/// Column 5 follows the Wizard_SMalzonek flag alone. With both flags set both amount
		/// columns show; with one set, only that column shows.
		/// </summary>
		internal bool P_Darowizna9_D_1_5_Visible
		{
			get
			{
				return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny);
			}
		}

			
		/// <summary>
		/// Threshold 9: a count of 10 shows entries 9 and 10.
		/// </summary>
		internal bool P_Darowizna10_Visible
		{
			get
			{
				if (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny) == true || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny) == true)
				{
					return WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w=>w._p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji) > 9;
				}
				else
				{
					
					return false;
				}
			}
		}
		
		/// <summary>
		/// Writes go to slot D_2 of the form.
		/// </summary>
		internal string _p_Darowizny_Darowizna10_D_2_1
		{
			get => _p_PIT_O.P_D_2_1;
			set => _p_PIT_O.P_D_2_1 = value;
		}

			
		internal string _p_Darowizny_Darowizna10_D_2_4_user
		{
			get => _p_PIT_O._p_D_2_4_user;
			set => _p_PIT_O._p_D_2_4_user = value;
		}
		
		internal NullableDecimal _p_Darowizny_Darowizna10_D_2_4
		{
			get => _p_PIT_O.P_D_2_4;
			set => _p_PIT_O.P_D_2_4 = value;
		}

		/// <summary>
		/// Same Wizard_SMelsarel-only rule as column 4 of entry 9.
		/// </summary>
		internal bool P_Darowizna10_D_2_4_Visible
		{
			get
			{
				return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny);
			}
		}

			
		internal string _p_Darowizny_Darowizna10_D_2_5_user
		{
			get => _p_PIT_O._p_D_2_5_user;
			set => _p_PIT_O._p_D_2_5_user = value;
		}
		
		internal NullableDecimal _p_Darowizny_Darowizna10_D_2_5
		{
			get => _p_PIT_O.P_D_2_5;
			set => _p_PIT_O.P_D_2_5 = value;
		}

		/// <summary>
		/// Same Wizard_SMalzonek-only rule as column 5 of entry 9.
		/// </summary>
		internal bool P_Darowizna10_D_2_5_Visible
		{
			get
			{
				return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny);
			}
		}

			
		/// <summary>
		/// Threshold 10, so at least 11 institutions are needed.
		/// </summary>
		internal bool P_Darowizna11_Visible
		{
			get
			{
				if (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny) == true || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny) == true)
				{
					return WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w=>w._p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji) > 10;
				}
				else
				{
					
					return false;
				}
			}
		}
		
		internal string _p_Darowizny_Darowizna11_D_3_1
		{
			get => _p_PIT_O.P_D_3_1;
			set => _p_PIT_O.P_D_3_1 = value;
		}

			
		internal string _p_Darowizny_Darowizna11_D_3_4_user
		{
			get => _p_PIT_O._p_D_3_4_user;
			set => _p_PIT_O._p_D_3_4_user = value;
		}
		
		internal NullableDecimal _p_Darowizny_Darowizna11_D_3_4
		{
			get => _p_PIT_O.P_D_3_4;
			set => _p_PIT_O.P_D_3_4 = value;
		}

		internal bool P_Darowizna11_D_3_4_Visible
		{
			get
			{
				return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny);
			}
		}

			
		internal string _p_Darowizny_Darowizna11_D_3_5_user
		{
			get => _p_PIT_O._p_D_3_5_user;
			set => _p_PIT_O._p_D_3_5_user = value;
		}
		
		internal NullableDecimal _p_Darowizny_Darowizna11_D_3_5
		{
			get => _p_PIT_O.P_D_3_5;
			set => _p_PIT_O.P_D_3_5 = value;
		}

		internal bool P_Darowizna11_D_3_5_Visible
		{
			get
			{
				return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny);
			}
		}

			
		/// <summary>
		/// Threshold 11, so at least 12 institutions are needed.
		/// </summary>
		internal bool P_Darowizna12_Visible
		{
			get
			{
				if (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny) == true || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny) == true)
				{
					return WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w=>w._p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji) > 11;
				}
				else
				{
					
					return false;
				}
			}
		}
		
		internal string _p_Darowizny_Darowizna12_D_4_1
		{
			get => _p_PIT_O.P_D_4_1;
			set => _p_PIT_O.P_D_4_1 = value;
		}

			
		internal string _p_Darowizny_Darowizna12_D_4_4_user
		{
			get => _p_PIT_O._p_D_4_4_user;
			set => _p_PIT_O._p_D_4_4_user = value;
		}
		
		internal NullableDecimal _p_Darowizny_Darowizna12_D_4_4
		{
			get => _p_PIT_O.P_D_4_4;
			set => _p_PIT_O.P_D_4_4 = value;
		}

		internal bool P_Darowizna12_D_4_4_Visible
		{
			get
			{
				return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny);
			}
		}

			
		internal string _p_Darowizny_Darowizna12_D_4_5_user
		{
			get => _p_PIT_O._p_D_4_5_user;
			set => _p_PIT_O._p_D_4_5_user = value;
		}
		
		internal NullableDecimal _p_Darowizny_Darowizna12_D_4_5
		{
			get => _p_PIT_O.P_D_4_5;
			set => _p_PIT_O.P_D_4_5 = value;
		}

		internal bool P_Darowizna12_D_4_5_Visible
		{
			get
			{
				return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny);
			}
		}

			
		/// <summary>
		/// Threshold 12, so at least 13 institutions are needed.
		/// </summary>
		internal bool P_Darowizna13_Visible
		{
			get
			{
				if (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny) == true || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny) == true)
				{
					return WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w=>w._p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji) > 12;
				}
				else
				{
					
					return false;
				}
			}
		}
		
		internal string _p_Darowizny_Darowizna13_D_5_1
		{
			get => _p_PIT_O.P_D_5_1;
			set => _p_PIT_O.P_D_5_1 = value;
		}

			
		internal string _p_Darowizny_Darowizna13_D_5_4_user
		{
			get => _p_PIT_O._p_D_5_4_user;
			set => _p_PIT_O._p_D_5_4_user = value;
		}
		
		internal NullableDecimal _p_Darowizny_Darowizna13_D_5_4
		{
			get => _p_PIT_O.P_D_5_4;
			set => _p_PIT_O.P_D_5_4 = value;
		}

		internal bool P_Darowizna13_D_5_4_Visible
		{
			get
			{
				return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny);
			}
		}

			
		internal string _p_Darowizny_Darowizna13_D_5_5_user
		{
			get => _p_PIT_O._p_D_5_5_user;
			set => _p_PIT_O._p_D_5_5_user = value;
		}
		
		internal NullableDecimal _p_Darowizny_Darowizna13_D_5_5
		{
			get => _p_PIT_O.P_D_5_5;
			set => _p_PIT_O.P_D_5_5 = value;
		}

		internal bool P_Darowizna13_D_5_5_Visible
		{
			get
			{
				return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny);
			}
		}

			
		/// <summary>
		/// Threshold 13, so at least 14 institutions are needed.
		/// </summary>
		internal bool P_Darowizna14_Visible
		{
			get
			{
				if (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny) == true || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny) == true)
				{
					return WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w=>w._p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji) > 13;
				}
				else
				{
					
					return false;
				}
			}
		}
		
		internal string _p_Darowizny_Darowizna14_D_6_1
		{
			get => _p_PIT_O.P_D_6_1;
			set => _p_PIT_O.P_D_6_1 = value;
		}

			
		internal string _p_Darowizny_Darowizna14_D_6_4_user
		{
			get => _p_PIT_O._p_D_6_4_user;
			set => _p_PIT_O._p_D_6_4_user = value;
		}
		
		internal NullableDecimal _p_Darowizny_Darowizna14_D_6_4
		{
			get => _p_PIT_O.P_D_6_4;
			set => _p_PIT_O.P_D_6_4 = value;
		}

		internal bool P_Darowizna14_D_6_4_Visible
		{
			get
			{
				return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny);
			}
		}

			
		internal string _p_Darowizny_Darowizna14_D_6_5_user
		{
			get => _p_PIT_O._p_D_6_5_user;
			set => _p_PIT_O._p_D_6_5_user = value;
		}
		
		internal NullableDecimal _p_Darowizny_Darowizna14_D_6_5
		{
			get => _p_PIT_O.P_D_6_5;
			set => _p_PIT_O.P_D_6_5 = value;
		}

		internal bool P_Darowizna14_D_6_5_Visible
		{
			get
			{
				return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny);
			}
		}

			
		/// <summary>
		/// Threshold 14, so at least 15 institutions are needed.
		/// </summary>
		internal bool P_Darowizna15_Visible
		{
			get
			{
				if (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny) == true || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny) == true)
				{
					return WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w=>w._p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji) > 14;
				}
				else
				{
					
					return false;
				}
			}
		}
		
		internal string _p_Darowizny_Darowizna15_D_7_1
		{
			get => _p_PIT_O.P_D_7_1;
			set => _p_PIT_O.P_D_7_1 = value;
		}

			
		internal string _p_Darowizny_Darowizna15_D_7_4_user
		{
			get => _p_PIT_O._p_D_7_4_user;
			set => _p_PIT_O._p_D_7_4_user = value;
		}
		
		internal NullableDecimal _p_Darowizny_Darowizna15_D_7_4
		{
			get => _p_PIT_O.P_D_7_4;
			set => _p_PIT_O.P_D_7_4 = value;
		}

		internal bool P_Darowizna15_D_7_4_Visible
		{
			get
			{
				return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny);
			}
		}

			
		internal string _p_Darowizny_Darowizna15_D_7_5_user
		{
			get => _p_PIT_O._p_D_7_5_user;
			set => _p_PIT_O._p_D_7_5_user = value;
		}
		
		internal NullableDecimal _p_Darowizny_Darowizna15_D_7_5
		{
			get => _p_PIT_O.P_D_7_5;
			set => _p_PIT_O.P_D_7_5 = value;
		}

		internal bool P_Darowizna15_D_7_5_Visible
		{
			get
			{
				return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny);
			}
		}

			
		/// <summary>
		/// Threshold 15, so this last donation entry needs at least 16 institutions.
		/// </summary>
		internal bool P_Darowizna16_Visible
		{
			get
			{
				if (WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny) == true || WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny) == true)
				{
					return WizardWizard.GetValueFrom<Wizard_SOdliczenia, int>(w=>w._p_Liczba_obdarowanych_instytucji_LiczbaObdarowanych_Instytucji) > 15;
				}
				else
				{
					
					return false;
				}
			}
		}
		
		/// <summary>
		/// Slot D_8, the last donation slot exposed here.
		/// </summary>
		internal string _p_Darowizny_Darowizna16_D_8_1
		{
			get => _p_PIT_O.P_D_8_1;
			set => _p_PIT_O.P_D_8_1 = value;
		}

			
		internal string _p_Darowizny_Darowizna16_D_8_4_user
		{
			get => _p_PIT_O._p_D_8_4_user;
			set => _p_PIT_O._p_D_8_4_user = value;
		}
		
		internal NullableDecimal _p_Darowizny_Darowizna16_D_8_4
		{
			get => _p_PIT_O.P_D_8_4;
			set => _p_PIT_O.P_D_8_4 = value;
		}

		internal bool P_Darowizna16_D_8_4_Visible
		{
			get
			{
				return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny);
			}
		}

			
		internal string _p_Darowizny_Darowizna16_D_8_5_user
		{
			get => _p_PIT_O._p_D_8_5_user;
			set => _p_PIT_O._p_D_8_5_user = value;
		}
		
		internal NullableDecimal _p_Darowizny_Darowizna16_D_8_5
		{
			get => _p_PIT_O.P_D_8_5;
			set => _p_PIT_O.P_D_8_5 = value;
		}

		internal bool P_Darowizna16_D_8_5_Visible
		{
			get
			{
				return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w=>w._p_Odliczenia_Odliczenia_Darowizny);
			}
		}


		#endregion

        /// <summary>
        /// Fixed display title, returned as a literal string by this class.
        /// </summary>
        public override string Name
		{
			get
			{
				return "Dodatkowe ulgi i odliczenia";
			}
		}

		/// <summary>
		/// Derived from the question forms: true when any of them is enabled. The setter discards
		/// its value, so Enabled cannot be set from outside.
		/// </summary>
		public override bool Enabled
		{
			get => questionForms.Any(qf => qf.Enabled);
			set { }
		}

		public override bool Clicked
		{
			// True when the host's current class model is one of this wizard's question forms,
			// compared with ==.
			get => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());
		}

		public override IReadOnlyList<IAcSubElement> GetAcSubElements()
		{
			// Returns the array itself, so callers see the same instances that Serialize and
			// Deserialize index by position.
			return questionForms;
		}

        public override void Serialize(XmlWriter writer)
        {
            // Position of the bound form among PitList entries that are neither UPO nor UPOerror.
            // For example, a list of [another PIT, a UPO, this form] gives 1.
            int i = _wizards.PitList
                .Where(p => p is not UPO and not UPOerror)
                .IndexOf(_p_PIT_O);
            
			writer.WriteStartElement("Wizard_PIT_O2");

            // Form and C are written with int and bool ToString, such as "1" and "True";
            // bool.Parse in Deserialize accepts that casing.
            writer.WriteAttributeString("Form", i.ToString());
            writer.WriteAttributeString("C", _committed.ToString());
                // One E child holds a QFj attribute for each question form, so with the two forms
                // built in the constructor it carries QF0 and QF1.
                writer.WriteStartElement("E");
                for (int j = 0; j < questionForms.Length; j++)
                {
                    writer.WriteAttributeString("QF" + j, questionForms[j].Enabled.ToString());
                }
                writer.WriteEndElement();
            
            writer.WriteEndElement();
        }

		public override void Deserialize(XmlReader reader)
		{
			// Read before the empty-element check. bool.Parse throws if C is absent, because
			// GetAttribute then returns null. The Form attribute is not read here.
			_committed = bool.Parse(reader.GetAttribute("C")!);
			
            // A self-closing element has no E child and no end tag, so there is nothing more to
            // read.
            if (reader.IsEmptyElement) return;
			
			while (reader.Read())
			{
				// Comment nodes inside the element are skipped; every other node is dispatched by
				// its Name.
				if (reader.NodeType == XmlNodeType.Comment) continue;
				
				switch (reader.Name)
				{
					case "E":
						for (int i = 0; i < questionForms.Length; i++)
						{
							// A missing QF attribute is treated as false, so XML written with
							// fewer forms leaves the extra forms disabled.
							questionForms[i].Enabled = bool.Parse(reader.GetAttribute("QF" + i) ?? "false");
						}
						break;
					// Meeting the Wizard_PIT_O2 name again means its end tag has been reached,
					// which ends the read.
					case "Wizard_PIT_O2":
						return;
					default:
						// Any other named node is rejected with FieldNotFoundException.
						throw new FieldNotFoundException(reader, this);
				}
			}
		}
	}
}
