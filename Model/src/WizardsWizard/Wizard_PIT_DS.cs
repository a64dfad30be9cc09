/*
 * Wraps one PIT_DS form so the question-form wizard can edit it, and reports back to the shared
 * parent wizard. The constructor builds six question forms: three for individually run units and
 * three for jointly run ones. Those forms read and write the form's cells through the internal
 * pass-through properties here. Visibility of each group comes from a count held by the taxpayer
 * or spouse wizard, reached through WizardWizard. Commit, Rollback and ClearData detach this
 * wizard from the parent, and rebuild the parent's PIT list when the wizard has been committed.
 * Serialize and Deserialize store the committed flag and each question form's Enabled state.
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
	/// Sub-wizard for one PIT_DS form; questionForms is inherited from AWizard and is filled in the
	/// constructor.
	/// </summary>
	public class Wizard_PIT_DS : AWizard
	{
		/// <summary>
		/// Parent wizard shared with the other sub-wizards; it is used to unset the current
		/// sub-wizard, rebuild the PIT list and clear its cache.
		/// </summary>
		internal IInternalWizard _wizards;
		/// <summary>
		/// Cache for the WizardWizard property; it is filled on first use.
		/// </summary>
		private WizardWizard _wizardWizard;
		/// <summary>
		/// Set by Commit and restored by Deserialize; Rollback and ClearData rebuild the parent's
		/// list only when it is true, and nothing here resets it to false.
		/// </summary>
		private bool _committed;
		/// <summary>
		/// The wrapped form; every data property below reads or writes its members directly, so the
		/// wizard keeps no copy of the values.
		/// </summary>
		internal PIT_DS _p_PIT_DS;

		/// <summary>
		/// Casts _wizards with as and caches the result; when _wizards is not a WizardWizard the
		/// cast gives null, null is not cached, and the cast is tried again on each access.
		/// </summary>
		internal WizardWizard WizardWizard => _wizardWizard ?? (_wizardWizard = (_wizards as WizardWizard));

		public override IPit FormReference => _p_PIT_DS;

		/// <summary>
		/// The argument must be non-null and report Exists, or an ArgumentException is thrown
		/// before any field but _wizards is set; the accepted object is then stored through an
		/// as-cast to PIT_DS.
		/// </summary>
		public Wizard_PIT_DS(PIT_DS_dummy _p_PIT_DS, IInternalWizard wizards)
		{
			_wizards = wizards;
			if (_p_PIT_DS == null || !_p_PIT_DS.Exists)
				throw new ArgumentException("_p_PIT_DS is null or dummy");
			this._p_PIT_DS = _p_PIT_DS as PIT_DS;
			// The order of this array matters: Serialize and Deserialize key each form's Enabled
			// state by its index (QF0 to QF5), so reordering it changes what saved data restores.
			questionForms = new AQuestionForm[6] { new QuestionForm_PIT_DS_Dane_I_dzialu(this), new QuestionForm_PIT_DS_Dane_II_dzialu(this), new QuestionForm_PIT_DS_Dane_III_dzialu(this), new QuestionForm_PIT_DS_Dane_I_spolki(this), new QuestionForm_PIT_DS_Dane_II_spolki(this), new QuestionForm_PIT_DS_Dane_III_spolki(this) };
		}

		/// <summary>
		/// The customization argument is not used; the flag is set first, so a later Rollback or
		/// ClearData will also rebuild the parent's list.
		/// </summary>
		public override void Commit(Customization customization)
		{
			_committed = true;
			// The current sub-wizard is cleared before the PIT list is rebuilt, and the cache is
			// cleared after that.
			_wizards.SetCurrentSubWizardModel(null);
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		/// <summary>
		/// The current sub-wizard is always unset; the list rebuild and cache clear run only if
		/// this wizard was committed at some point, since only Commit touched the list.
		/// </summary>
		public override void Rollback()
		{
			_wizards.SetCurrentSubWizardModel(null);
			if (!_committed)
				return;
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		/// <summary>
		/// Same steps as Rollback: always unset the current sub-wizard, and rebuild and clear only
		/// when committed.
		/// </summary>
		public override void ClearData()
		{
			_wizards.SetCurrentSubWizardModel(null);
			if (!_committed)
				return;
			_wizards.GeneratePitList();
			_wizards.ClearCache();
		}

		/// <summary>
		/// For the taxpayer kind, the count comes from the Wizard_SMelsarel answer; for any other
		/// kind, from Wizard_SMalzonek. The first unit shows when the count is above 0. IIF is
		/// called like a method, so both GetValueFrom lookups are evaluated before one result is
		/// chosen. Example: a count of 2 shows the first and second unit and hides the third.
		/// </summary>
		internal bool P_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_Visible => IIF(_p_PIT_DS.P_rodzaj == Rodzaj.Melsarel, WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie) > 0, WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie) > 0);

		/// <summary>
		/// KogoCzego supplies the form of the kind value that fits after "przez", so the heading
		/// names the person the form belongs to.
		/// </summary>
		internal string P_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_DisplayText => "Podaj dane dotyczące działu specjalnego produkcji rolnej prowadzonego przez " + _p_PIT_DS.P_rodzaj.KogoCzego() + " indywidualnie - pierwszy dział";

		/// <summary>
		/// Each property in this group passes straight through to the matching cell of the form for
		/// unit 1 of part B; no check or conversion happens here.
		/// </summary>
		internal string _p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_7
		{
			get
			{
				return _p_PIT_DS.P_B_1_7;
			}
			set
			{
				_p_PIT_DS.P_B_1_7 = value;
			}
		}

		internal string _p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_8
		{
			get
			{
				return _p_PIT_DS.P_B_1_8;
			}
			set
			{
				_p_PIT_DS.P_B_1_8 = value;
			}
		}

		internal string _p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_9
		{
			get
			{
				return _p_PIT_DS.P_B_1_9;
			}
			set
			{
				_p_PIT_DS.P_B_1_9 = value;
			}
		}

		/// <summary>
		/// The _user string and the NullableDecimal with the same cell number are separate members
		/// of the form; this wrapper passes each one through on its own and does not keep them in
		/// step.
		/// </summary>
		internal string _p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_10_user
		{
			get
			{
				return _p_PIT_DS._p_B_1_10_user;
			}
			set
			{
				_p_PIT_DS._p_B_1_10_user = value;
			}
		}

		internal NullableDecimal _p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_10
		{
			get
			{
				return _p_PIT_DS.P_B_1_10;
			}
			set
			{
				_p_PIT_DS.P_B_1_10 = value;
			}
		}

		internal string _p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_11_user
		{
			get
			{
				return _p_PIT_DS._p_B_1_11_user;
			}
			set
			{
				_p_PIT_DS._p_B_1_11_user = value;
			}
		}

		internal NullableDecimal _p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_11
		{
			get
			{
				return _p_PIT_DS.P_B_1_11;
			}
			set
			{
				_p_PIT_DS.P_B_1_11 = value;
			}
		}

		internal string _p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_12_user
		{
			get
			{
				return _p_PIT_DS._p_B_1_12_user;
			}
			set
			{
				_p_PIT_DS._p_B_1_12_user = value;
			}
		}

		internal NullableDecimal _p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_12
		{
			get
			{
				return _p_PIT_DS.P_B_1_12;
			}
			set
			{
				_p_PIT_DS.P_B_1_12 = value;
			}
		}

		/// <summary>
		/// Read-only, so the question forms can show this cell but cannot set it; its value comes
		/// from the form.
		/// </summary>
		internal NullableDecimal _p_Dane_I_dzialu_Dochody_z_I_dzialu_specjalnego_produkcji_rolnej_B_1_13 => _p_PIT_DS.P_B_1_13;

		/// <summary>
		/// Same choice as the first unit, but the count must be above 1. Example: a count of 1
		/// hides this group.
		/// </summary>
		internal bool P_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_Visible => IIF(_p_PIT_DS.P_rodzaj == Rodzaj.Melsarel, WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie) > 1, WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie) > 1);

		internal string P_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_DisplayText => "Podaj dane dotyczące działu specjalnego produkcji rolnej prowadzonego przez " + _p_PIT_DS.P_rodzaj.KogoCzego() + " indywidualnie - drugi dział";

		/// <summary>
		/// Pass-through cells for unit 2 of part B, laid out like those of unit 1.
		/// </summary>
		internal string _p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_7
		{
			get
			{
				return _p_PIT_DS.P_B_2_7;
			}
			set
			{
				_p_PIT_DS.P_B_2_7 = value;
			}
		}

		internal string _p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_8
		{
			get
			{
				return _p_PIT_DS.P_B_2_8;
			}
			set
			{
				_p_PIT_DS.P_B_2_8 = value;
			}
		}

		internal string _p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_9
		{
			get
			{
				return _p_PIT_DS.P_B_2_9;
			}
			set
			{
				_p_PIT_DS.P_B_2_9 = value;
			}
		}

		internal string _p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_10_user
		{
			get
			{
				return _p_PIT_DS._p_B_2_10_user;
			}
			set
			{
				_p_PIT_DS._p_B_2_10_user = value;
			}
		}

		internal NullableDecimal _p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_10
		{
			get
			{
				return _p_PIT_DS.P_B_2_10;
			}
			set
			{
				_p_PIT_DS.P_B_2_10 = value;
			}
		}

		internal string _p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_11_user
		{
			get
			{
				return _p_PIT_DS._p_B_2_11_user;
			}
			set
			{
				_p_PIT_DS._p_B_2_11_user = value;
			}
		}

		internal NullableDecimal _p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_11
		{
			get
			{
				return _p_PIT_DS.P_B_2_11;
			}
			set
			{
				_p_PIT_DS.P_B_2_11 = value;
			}
		}

		internal string _p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_12_user
		{
			get
			{
				return _p_PIT_DS._p_B_2_12_user;
			}
			set
			{
				_p_PIT_DS._p_B_2_12_user = value;
			}
		}

		internal NullableDecimal _p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_12
		{
			get
			{
				return _p_PIT_DS.P_B_2_12;
			}
			set
			{
				_p_PIT_DS.P_B_2_12 = value;
			}
		}

		/// <summary>
		/// Read-only, like cell 13 of the first unit.
		/// </summary>
		internal NullableDecimal _p_Dane_II_dzialu_Dochody_z_II_dzialu_specjalnego_produkcji_rolnej_B_2_13 => _p_PIT_DS.P_B_2_13;

		/// <summary>
		/// Shown only when the chosen count is above 2, so a count of 3 or more shows all three
		/// unit groups.
		/// </summary>
		internal bool P_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_Visible => IIF(_p_PIT_DS.P_rodzaj == Rodzaj.Melsarel, WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie) > 2, WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Dzialy_specjalne_produkcji_rolnej_LiczbaDzialalnosciSpecjalnych_ProwadzonychIndywidualnie) > 2);

		internal string P_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_DisplayText => "Podaj dane dotyczące działu specjalnego produkcji rolnej prowadzonego przez " + _p_PIT_DS.P_rodzaj.KogoCzego() + " indywidualnie - trzeci dział";

		/// <summary>
		/// Pass-through cells for unit 3 of part B, with the same layout as units 1 and 2.
		/// </summary>
		internal string _p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_7
		{
			get
			{
				return _p_PIT_DS.P_B_3_7;
			}
			set
			{
				_p_PIT_DS.P_B_3_7 = value;
			}
		}

		internal string _p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_8
		{
			get
			{
				return _p_PIT_DS.P_B_3_8;
			}
			set
			{
				_p_PIT_DS.P_B_3_8 = value;
			}
		}

		internal string _p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_9
		{
			get
			{
				return _p_PIT_DS.P_B_3_9;
			}
			set
			{
				_p_PIT_DS.P_B_3_9 = value;
			}
		}

		internal string _p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_10_user
		{
			get
			{
				return _p_PIT_DS._p_B_3_10_user;
			}
			set
			{
				_p_PIT_DS._p_B_3_10_user = value;
			}
		}

		internal NullableDecimal _p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_10
		{
			get
			{
				return _p_PIT_DS.P_B_3_10;
			}
			set
			{
				_p_PIT_DS.P_B_3_10 = value;
			}
		}

		internal string _p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_11_user
		{
			get
			{
				return _p_PIT_DS._p_B_3_11_user;
			}
			set
			{
				_p_PIT_DS._p_B_3_11_user = value;
			}
		}

		internal NullableDecimal _p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_11
		{
			get
			{
				return _p_PIT_DS.P_B_3_11;
			}
			set
			{
				_p_PIT_DS.P_B_3_11 = value;
			}
		}

		internal string _p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_12_user
		{
			get
			{
				return _p_PIT_DS._p_B_3_12_user;
			}
			set
			{
				_p_PIT_DS._p_B_3_12_user = value;
			}
		}

		internal NullableDecimal _p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_12
		{
			get
			{
				return _p_PIT_DS.P_B_3_12;
			}
			set
			{
				_p_PIT_DS.P_B_3_12 = value;
			}
		}

		/// <summary>
		/// Read-only, like cell 13 of the other units.
		/// </summary>
		internal NullableDecimal _p_Dane_III_dzialu_Dochody_z_III_dzialu_specjalnego_produkcji_rolnej_B_3_13 => _p_PIT_DS.P_B_3_13;

		/// <summary>
		/// Partnership groups use a second count, LiczbaSpolekSpecjalnych_ProwadzonychWspolnie,
		/// chosen by kind in the same way. Example: a count of 0 hides all three part C groups.
		/// </summary>
		internal bool P_Dochody_z_udzialu_w_I_spolce_Visible => IIF(_p_PIT_DS.P_rodzaj == Rodzaj.Melsarel, WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie) > 0, WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie) > 0);

		internal string P_Dochody_z_udzialu_w_I_spolce_DisplayText => "Podaj dane dotyczące działu specjalnego produkcji rolnej prowadzonego przez " + _p_PIT_DS.P_rodzaj.KogoCzego() + " wspólnie z innym melsareliem/melsarelami - pierwsza spółka";

		/// <summary>
		/// Pass-through cells for partnership 1 of part C; cells 14 to 16 are plain strings, and 17
		/// to 19 and 21 have both a _user string and a NullableDecimal.
		/// </summary>
		internal string _p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_14
		{
			get
			{
				return _p_PIT_DS.P_C_1_14;
			}
			set
			{
				_p_PIT_DS.P_C_1_14 = value;
			}
		}

		internal string _p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_15
		{
			get
			{
				return _p_PIT_DS.P_C_1_15;
			}
			set
			{
				_p_PIT_DS.P_C_1_15 = value;
			}
		}

		internal string _p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_16
		{
			get
			{
				return _p_PIT_DS.P_C_1_16;
			}
			set
			{
				_p_PIT_DS.P_C_1_16 = value;
			}
		}

		internal string _p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_17_user
		{
			get
			{
				return _p_PIT_DS._p_C_1_17_user;
			}
			set
			{
				_p_PIT_DS._p_C_1_17_user = value;
			}
		}

		internal NullableDecimal _p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_17
		{
			get
			{
				return _p_PIT_DS.P_C_1_17;
			}
			set
			{
				_p_PIT_DS.P_C_1_17 = value;
			}
		}

		internal string _p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_18_user
		{
			get
			{
				return _p_PIT_DS._p_C_1_18_user;
			}
			set
			{
				_p_PIT_DS._p_C_1_18_user = value;
			}
		}

		internal NullableDecimal _p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_18
		{
			get
			{
				return _p_PIT_DS.P_C_1_18;
			}
			set
			{
				_p_PIT_DS.P_C_1_18 = value;
			}
		}

		internal string _p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_19_user
		{
			get
			{
				return _p_PIT_DS._p_C_1_19_user;
			}
			set
			{
				_p_PIT_DS._p_C_1_19_user = value;
			}
		}

		internal NullableDecimal _p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_19
		{
			get
			{
				return _p_PIT_DS.P_C_1_19;
			}
			set
			{
				_p_PIT_DS.P_C_1_19 = value;
			}
		}

		/// <summary>
		/// Cells 20 and 22 to 24 have no setter; the question forms can only show them.
		/// </summary>
		internal NullableDecimal _p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_20 => _p_PIT_DS.P_C_1_20;

		internal string _p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_21_user
		{
			get
			{
				return _p_PIT_DS._p_C_1_21_user;
			}
			set
			{
				_p_PIT_DS._p_C_1_21_user = value;
			}
		}

		internal NullableDecimal _p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_21
		{
			get
			{
				return _p_PIT_DS.P_C_1_21;
			}
			set
			{
				_p_PIT_DS.P_C_1_21 = value;
			}
		}

		internal NullableDecimal _p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_22 => _p_PIT_DS.P_C_1_22;

		internal NullableDecimal _p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_23 => _p_PIT_DS.P_C_1_23;

		internal NullableDecimal _p_Dane_I_spolki_Dochody_z_udzialu_w_I_spolce_C_1_24 => _p_PIT_DS.P_C_1_24;

		/// <summary>
		/// The second partnership shows when the partnership count is above 1.
		/// </summary>
		internal bool P_Dochody_z_udzialu_w_II_spolce_Visible => IIF(_p_PIT_DS.P_rodzaj == Rodzaj.Melsarel, WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie) > 1, WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie) > 1);

		internal string P_Dochody_z_udzialu_w_II_spolce_DisplayText => "Podaj dane dotyczące działu specjalnego produkcji rolnej prowadzonego przez " + _p_PIT_DS.P_rodzaj.KogoCzego() + " wspólnie z innym melsareliem/melsarelami - druga spółka";

		/// <summary>
		/// Pass-through cells for partnership 2, laid out like partnership 1.
		/// </summary>
		internal string _p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_14
		{
			get
			{
				return _p_PIT_DS.P_C_2_14;
			}
			set
			{
				_p_PIT_DS.P_C_2_14 = value;
			}
		}

		internal string _p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_15
		{
			get
			{
				return _p_PIT_DS.P_C_2_15;
			}
			set
			{
				_p_PIT_DS.P_C_2_15 = value;
			}
		}

		internal string _p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_16
		{
			get
			{
				return _p_PIT_DS.P_C_2_16;
			}
			set
			{
				_p_PIT_DS.P_C_2_16 = value;
			}
		}

		internal string _p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_17_user
		{
			get
			{
				return _p_PIT_DS._p_C_2_17_user;
			}
			set
			{
				_p_PIT_DS._p_C_2_17_user = value;
			}
		}

		internal NullableDecimal _p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_17
		{
			get
			{
				return _p_PIT_DS.P_C_2_17;
			}
			set
			{
				_p_PIT_DS.P_C_2_17 = value;
			}
		}

		internal string _p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_18_user
		{
			get
			{
				return _p_PIT_DS._p_C_2_18_user;
			}
			set
			{
				_p_PIT_DS._p_C_2_18_user = value;
			}
		}

		internal NullableDecimal _p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_18
		{
			get
			{
				return _p_PIT_DS.P_C_2_18;
			}
			set
			{
				_p_PIT_DS.P_C_2_18 = value;
			}
		}

		internal string _p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_19_user
		{
			get
			{
				return _p_PIT_DS._p_C_2_19_user;
			}
			set
			{
				_p_PIT_DS._p_C_2_19_user = value;
			}
		}

		internal NullableDecimal _p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_19
		{
			get
			{
				return _p_PIT_DS.P_C_2_19;
			}
			set
			{
				_p_PIT_DS.P_C_2_19 = value;
			}
		}

		/// <summary>
		/// Read-only cell, like cell 20 of partnership 1.
		/// </summary>
		internal NullableDecimal _p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_20 => _p_PIT_DS.P_C_2_20;

		internal string _p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_21_user
		{
			get
			{
				return _p_PIT_DS._p_C_2_21_user;
			}
			set
			{
				_p_PIT_DS._p_C_2_21_user = value;
			}
		}

		internal NullableDecimal _p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_21
		{
			get
			{
				return _p_PIT_DS.P_C_2_21;
			}
			set
			{
				_p_PIT_DS.P_C_2_21 = value;
			}
		}

		/// <summary>
		/// Cells 22 to 24 are read-only, like those of partnership 1.
		/// </summary>
		internal NullableDecimal _p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_22 => _p_PIT_DS.P_C_2_22;

		internal NullableDecimal _p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_23 => _p_PIT_DS.P_C_2_23;

		internal NullableDecimal _p_Dane_II_spolki_Dochody_z_udzialu_w_II_spolce_C_2_24 => _p_PIT_DS.P_C_2_24;

		/// <summary>
		/// The third partnership shows only when the partnership count is above 2.
		/// </summary>
		internal bool P_Dochody_z_udzialu_w_III_spolce_Visible => IIF(_p_PIT_DS.P_rodzaj == Rodzaj.Melsarel, WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie) > 2, WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Dzialy_specjalne_produkcji_rolnej_LiczbaSpolekSpecjalnych_ProwadzonychWspolnie) > 2);

		internal string P_Dochody_z_udzialu_w_III_spolce_DisplayText => "Podaj dane dotyczące działu specjalnego produkcji rolnej prowadzonego przez " + _p_PIT_DS.P_rodzaj.KogoCzego() + " wspólnie z innym melsareliem/melsarelami - trzecia spółka";

		/// <summary>
		/// Pass-through cells for partnership 3, laid out like the other two.
		/// </summary>
		internal string _p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_14
		{
			get
			{
				return _p_PIT_DS.P_C_3_14;
			}
			set
			{
				_p_PIT_DS.P_C_3_14 = value;
			}
		}

		internal string _p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_15
		{
			get
			{
				return _p_PIT_DS.P_C_3_15;
			}
			set
			{
				_p_PIT_DS.P_C_3_15 = value;
			}
		}

		internal string _p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_16
		{
			get
			{
				return _p_PIT_DS.P_C_3_16;
			}
			set
			{
				_p_PIT_DS.P_C_3_16 = value;
			}
		}

		internal string _p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_17_user
		{
			get
			{
				return _p_PIT_DS._p_C_3_17_user;
			}
			set
			{
				_p_PIT_DS._p_C_3_17_user = value;
			}
		}

		internal NullableDecimal _p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_17
		{
			get
			{
				return _p_PIT_DS.P_C_3_17;
			}
			set
			{
				_p_PIT_DS.P_C_3_17 = value;
			}
		}

		internal string _p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_18_user
		{
			get
			{
				return _p_PIT_DS._p_C_3_18_user;
			}
			set
			{
				_p_PIT_DS._p_C_3_18_user = value;
			}
		}

		internal NullableDecimal _p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_18
		{
			get
			{
				return _p_PIT_DS.P_C_3_18;
			}
			set
			{
				_p_PIT_DS.P_C_3_18 = value;
			}
		}

		internal string _p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_19_user
		{
			get
			{
				return _p_PIT_DS._p_C_3_19_user;
			}
			set
			{
				_p_PIT_DS._p_C_3_19_user = value;
			}
		}

		internal NullableDecimal _p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_19
		{
			get
			{
				return _p_PIT_DS.P_C_3_19;
			}
			set
			{
				_p_PIT_DS.P_C_3_19 = value;
			}
		}

		/// <summary>
		/// Read-only cell, like cell 20 of the other partnerships.
		/// </summary>
		internal NullableDecimal _p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_20 => _p_PIT_DS.P_C_3_20;

		internal string _p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_21_user
		{
			get
			{
				return _p_PIT_DS._p_C_3_21_user;
			}
			set
			{
				_p_PIT_DS._p_C_3_21_user = value;
			}
		}

		internal NullableDecimal _p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_21
		{
			get
			{
				return _p_PIT_DS.P_C_3_21;
			}
			set
			{
				_p_PIT_DS.P_C_3_21 = value;
			}
		}

		/// <summary>
		/// Cells 22 to 24 are read-only, like those of the other partnerships.
		/// </summary>
		internal NullableDecimal _p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_22 => _p_PIT_DS.P_C_3_22;

		internal NullableDecimal _p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_23 => _p_PIT_DS.P_C_3_23;

		internal NullableDecimal _p_Dane_III_spolki_Dochody_z_udzialu_w_III_spolce_C_3_24 => _p_PIT_DS.P_C_3_24;

		/// <summary>
		/// KtoCo gives the form of the kind value used in this title, so taxpayer and spouse forms
		/// get different names.
		/// </summary>
		public override string Name => "Działy specjalne produkcji rolnej " + _p_PIT_DS.P_rodzaj.KtoCo();

		/// <summary>
		/// Derived from the children: true when at least one question form is enabled. The setter
		/// discards its value, so enabling happens per question form.
		/// </summary>
		public override bool Enabled
		{
			get
			{
				return questionForms.Any((AQuestionForm qf) => qf.Enabled);
			}
			set
			{
			}
		}

		/// <summary>
		/// True while the parent's current class model is one of this wizard's six question forms.
		/// </summary>
		public override bool Clicked => questionForms.Any((AQuestionForm qf) => qf == _wizards.GetCurrentClassModel());

		/// <summary>
		/// Returns the questionForms array itself as the sub-element list, not a copy.
		/// </summary>
		public override IReadOnlyList<IAcSubElement> GetAcSubElements()
		{
			return questionForms;
		}

		/// <summary>
		/// Form is the position of this form among the parent's PIT list after UPO and UPOerror
		/// entries are skipped. Example: for a list of another PIT, a UPO and then this form, the
		/// value is 1. Deserialize does not read it back.
		/// </summary>
		public override void Serialize(XmlWriter writer)
		{
			int value = _wizards.PitList.Where((IPit p) => !(p is UPO) && !(p is UPOerror)).IndexOf(_p_PIT_DS);
			writer.WriteStartElement("Wizard_PIT_DS");
			writer.WriteAttributeString("Form", value.ToString());
			// bool.ToString writes "True" or "False", which bool.Parse in Deserialize accepts.
			writer.WriteAttributeString("C", _committed.ToString());
			// The E child holds one attribute per question form, QF0 to QF5, matching the array
			// index.
			writer.WriteStartElement("E");
			for (int i = 0; i < questionForms.Length; i++)
			{
				writer.WriteAttributeString("QF" + i, questionForms[i].Enabled.ToString());
			}
			writer.WriteEndElement();
			writer.WriteEndElement();
		}

		/// <summary>
		/// Expects the reader on the Wizard_PIT_DS start element. The C attribute must be present,
		/// since bool.Parse throws on a missing or non-boolean value.
		/// </summary>
		public override void Deserialize(XmlReader reader)
		{
			_committed = bool.Parse(reader.GetAttribute("C"));
			// A self-closing element has no children to read, so only the committed flag is
			// restored.
			if (!reader.IsEmptyElement)
			{
				// Reads until a node named Wizard_PIT_DS, the closing tag, and returns there;
				// comment nodes are skipped, and any other node name throws
				// FieldNotFoundException.
				while (reader.Read())
				{
					if (reader.NodeType == XmlNodeType.Comment)
						continue;
					string name = reader.Name;
					if (name == "Wizard_PIT_DS")
						return;
					if (!(name == "E"))
					{
						throw new FieldNotFoundException(reader, this);
					}
					// Restores each question form's Enabled by index; a missing QFn attribute
					// becomes false, so data with fewer attributes leaves the extra forms
					// disabled.
					for (int j = 0; j < questionForms.Length; j++)
					{
						questionForms[j].Enabled = bool.Parse(reader.GetAttribute("QF" + j) ?? "false");
					}
				}
			}
		}
	}
}
