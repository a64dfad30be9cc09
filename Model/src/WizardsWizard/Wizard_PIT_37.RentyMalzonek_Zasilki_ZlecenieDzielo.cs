/*
 * Exposes fields of the shared `_p_PIT_37` object to the wizard under longer wizard-side names,
 * together with flags that decide which of those fields are shown. Every value property has no
 * storage of its own: its getter and setter read and write `_p_PIT_37` directly. Most values come
 * in pairs: a string with a `_user` suffix and a `NullableDecimal`, each kept in its own field of
 * `_p_PIT_37`. Visibility flags combine three inputs: flags such as `P_34`…`P_41` on `_p_PIT_37`,
 * answers read from `Wizard_SMelsarel` or `Wizard_SMalzonek` through `WizardWizard.GetValueFrom`,
 * and whether `_wizards.ApplicationMode` is a wizard form. Because everything passes straight
 * through, a change made elsewhere to `_p_PIT_37` shows up here at once, and two properties here
 * can share one field.
 */
using Common.Forms;
using Common.Wizards;

namespace Model.WizardsWizard;

public partial class Wizard_PIT_37 : AWizard
{
	/// <summary>
	/// Pure pass-through to `_p_PIT_37.P_48_zPIT40A11A_4`. A value set here is read back from
	/// `_p_PIT_37`, so it is whatever that object keeps, and other code writing that field changes
	/// what this property returns.
	/// </summary>
	internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieZwolnione_48_zPIT40A11A_4
	{
		get
		{
			return _p_PIT_37.P_48_zPIT40A11A_4;
		}
		set
		{
			_p_PIT_37.P_48_zPIT40A11A_4 = value;
		}
	}

	/// <summary>
	/// Depends only on flag `P_38` of `_p_PIT_37`. There is no application-mode check, unlike
	/// several of the flags further down.
	/// </summary>
	internal bool P_MacierzynskieZwolnione_48_zPIT40A11A_4_Visible => _p_PIT_37.P_38;

	/// <summary>
	/// `GetValueFrom` is given a lambda that selects a bool field of `Wizard_SMelsarel`, and the
	/// result becomes the flag. No application-mode check is made, so this stays visible in
	/// wizard-form mode.
	/// </summary>
	internal bool P_ZasilkiPieniezne_Visible => WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie);

	/// <summary>
	/// The `_user` string and the `NullableDecimal` below are separate fields of `_p_PIT_37`.
	/// Setting one through these properties does not touch the other.
	/// </summary>
	internal string _p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_76_zPIT40A11A_user
	{
		get
		{
			return _p_PIT_37._p_76_zPIT40A11A_user;
		}
		set
		{
			_p_PIT_37._p_76_zPIT40A11A_user = value;
		}
	}

	/// <summary>
	/// Decimal half of the pair above. It reads and writes `P_76_zPIT40A11A` directly.
	/// </summary>
	internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_76_zPIT40A11A
	{
		get
		{
			return _p_PIT_37.P_76_zPIT40A11A;
		}
		set
		{
			_p_PIT_37.P_76_zPIT40A11A = value;
		}
	}

	internal string _p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_80_zPIT40A11A_user
	{
		get
		{
			return _p_PIT_37._p_80_zPIT40A11A_user;
		}
		set
		{
			_p_PIT_37._p_80_zPIT40A11A_user = value;
		}
	}

	internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezne_80_zPIT40A11A
	{
		get
		{
			return _p_PIT_37.P_80_zPIT40A11A;
		}
		set
		{
			_p_PIT_37.P_80_zPIT40A11A = value;
		}
	}

	/// <summary>
	/// Same shape as `P_ZasilkiPieniezne_Visible`, but it reads the answer from `Wizard_SMalzonek`
	/// instead of `Wizard_SMelsarel`. It is not gated by application mode either.
	/// </summary>
	internal bool P_RentyEmeryturyMalzonek_Visible => WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie);

	internal string _p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_96_user
	{
		get
		{
			return _p_PIT_37._p_96_user;
		}
		set
		{
			_p_PIT_37._p_96_user = value;
		}
	}

	internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_96
	{
		get
		{
			return _p_PIT_37.P_96;
		}
		set
		{
			_p_PIT_37.P_96 = value;
		}
	}

	/// <summary>
	/// This flag is also the only input of `P_RentyEmeryturyMalzonek_98_zPIT11A_Visible`. Setting
	/// it true through this property therefore makes the `98_zPIT11A` fields visible on the next
	/// read.
	/// </summary>
	internal bool _p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_rozlicza_PIT11A
	{
		get
		{
			return _p_PIT_37.P_98_rozlicza_PIT11A;
		}
		set
		{
			_p_PIT_37.P_98_rozlicza_PIT11A = value;
		}
	}

	internal string _p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_zPIT11A_user
	{
		get
		{
			return _p_PIT_37._p_98_zPIT11A_user;
		}
		set
		{
			_p_PIT_37._p_98_zPIT11A_user = value;
		}
	}

	internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_zPIT11A
	{
		get
		{
			return _p_PIT_37.P_98_zPIT11A;
		}
		set
		{
			_p_PIT_37.P_98_zPIT11A = value;
		}
	}

	/// <summary>
	/// Mirrors `P_98_rozlicza_PIT11A`. Clearing that flag hides the fields but leaves any values
	/// already stored in `_p_PIT_37` as they are.
	/// </summary>
	internal bool P_RentyEmeryturyMalzonek_98_zPIT11A_Visible => _p_PIT_37.P_98_rozlicza_PIT11A;

	internal bool _p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_rozlicza_PIT40A
	{
		get
		{
			return _p_PIT_37.P_98_rozlicza_PIT40A;
		}
		set
		{
			_p_PIT_37.P_98_rozlicza_PIT40A = value;
		}
	}

	internal string _p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_zPIT40A_user
	{
		get
		{
			return _p_PIT_37._p_98_zPIT40A_user;
		}
		set
		{
			_p_PIT_37._p_98_zPIT40A_user = value;
		}
	}

	internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_98_zPIT40A
	{
		get
		{
			return _p_PIT_37.P_98_zPIT40A;
		}
		set
		{
			_p_PIT_37.P_98_zPIT40A = value;
		}
	}

	internal bool P_RentyEmeryturyMalzonek_98_zPIT40A_Visible => _p_PIT_37.P_98_rozlicza_PIT40A;

	/// <summary>
	/// Returns false whenever `IsWizardForm` reports true for the current mode; otherwise it passes
	/// on the `Wizard_SMalzonek` answer. For example, in a non-wizard-form mode with the answer
	/// true, the result is true.
	/// </summary>
	internal bool P_MacierzynskieMalzonek_Visible
	{
		get
		{
			if (!ApplicationModeExtensions.IsWizardForm(_wizards.ApplicationMode))
			{
				return WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie);
			}
			return false;
		}
	}

	/// <summary>
	/// Backed by the `_mac_user` field, which is separate from `_p_119_zPIT40A11A_mac_26_user` and
	/// `_mac_E_user` used by the `Mlody` and `Senior` groups.
	/// </summary>
	internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_119_zPIT40A11A_mac_user
	{
		get
		{
			return _p_PIT_37._p_119_zPIT40A11A_mac_user;
		}
		set
		{
			_p_PIT_37._p_119_zPIT40A11A_mac_user = value;
		}
	}

	internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_119_zPIT40A11A_mac
	{
		get
		{
			return _p_PIT_37.P_119_zPIT40A11A_mac;
		}
		set
		{
			_p_PIT_37.P_119_zPIT40A11A_mac = value;
		}
	}

	internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_117_zPIT40A11A_mac_user
	{
		get
		{
			return _p_PIT_37._p_117_zPIT40A11A_mac_user;
		}
		set
		{
			_p_PIT_37._p_117_zPIT40A11A_mac_user = value;
		}
	}

	internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonek_117_zPIT40A11A_mac
	{
		get
		{
			return _p_PIT_37.P_117_zPIT40A11A_mac;
		}
		set
		{
			_p_PIT_37.P_117_zPIT40A11A_mac = value;
		}
	}

	/// <summary>
	/// Three conditions in order: the mode is not a wizard form, the `Wizard_SMalzonek` answer is
	/// true, and then `P_35` decides. With the first two true and `P_35` false, the group is
	/// hidden. If the mode check fails, neither the other wizard nor `P_35` is read.
	/// </summary>
	internal bool P_MacierzynskieMalzonekMlody_Visible
	{
		get
		{
			if (!ApplicationModeExtensions.IsWizardForm(_wizards.ApplicationMode) && WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie))
			{
				return _p_PIT_37.P_35;
			}
			return false;
		}
	}

	/// <summary>
	/// The `_26` suffix selects fields separate from the ones in the group gated by
	/// `P_MacierzynskieMalzonek_Visible`. Editing here leaves those values unchanged.
	/// </summary>
	internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_119_zPIT40A11A_mac_26_user
	{
		get
		{
			return _p_PIT_37._p_119_zPIT40A11A_mac_26_user;
		}
		set
		{
			_p_PIT_37._p_119_zPIT40A11A_mac_26_user = value;
		}
	}

	internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_119_zPIT40A11A_mac_26
	{
		get
		{
			return _p_PIT_37.P_119_zPIT40A11A_mac_26;
		}
		set
		{
			_p_PIT_37.P_119_zPIT40A11A_mac_26 = value;
		}
	}

	internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_117_zPIT40A11A_mac_26_user
	{
		get
		{
			return _p_PIT_37._p_117_zPIT40A11A_mac_26_user;
		}
		set
		{
			_p_PIT_37._p_117_zPIT40A11A_mac_26_user = value;
		}
	}

	internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_117_zPIT40A11A_mac_26
	{
		get
		{
			return _p_PIT_37.P_117_zPIT40A11A_mac_26;
		}
		set
		{
			_p_PIT_37.P_117_zPIT40A11A_mac_26 = value;
		}
	}

	internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_49_zPIT40A11A_26_user
	{
		get
		{
			return _p_PIT_37._p_49_zPIT40A11A_26_user;
		}
		set
		{
			_p_PIT_37._p_49_zPIT40A11A_26_user = value;
		}
	}

	internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekMlody_49_zPIT40A11A_26
	{
		get
		{
			return _p_PIT_37.P_49_zPIT40A11A_26;
		}
		set
		{
			_p_PIT_37.P_49_zPIT40A11A_26 = value;
		}
	}

	/// <summary>
	/// Same gate as `P_MacierzynskieMalzonekMlody_Visible`, but the last condition is `P_41`
	/// instead of `P_35`. Both groups can be visible together when `P_35` and `P_41` are both set.
	/// </summary>
	internal bool P_MacierzynskieMalzonekSenior_Visible
	{
		get
		{
			if (!ApplicationModeExtensions.IsWizardForm(_wizards.ApplicationMode) && WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie))
			{
				return _p_PIT_37.P_41;
			}
			return false;
		}
	}

	/// <summary>
	/// `_E` fields of `_p_PIT_37`, separate from the plain and `_26` variants with the same number.
	/// </summary>
	internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_119_zPIT40A11A_mac_E_user
	{
		get
		{
			return _p_PIT_37._p_119_zPIT40A11A_mac_E_user;
		}
		set
		{
			_p_PIT_37._p_119_zPIT40A11A_mac_E_user = value;
		}
	}

	internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_119_zPIT40A11A_mac_E
	{
		get
		{
			return _p_PIT_37.P_119_zPIT40A11A_mac_E;
		}
		set
		{
			_p_PIT_37.P_119_zPIT40A11A_mac_E = value;
		}
	}

	internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_117_zPIT40A11A_mac_E_user
	{
		get
		{
			return _p_PIT_37._p_117_zPIT40A11A_mac_E_user;
		}
		set
		{
			_p_PIT_37._p_117_zPIT40A11A_mac_E_user = value;
		}
	}

	internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_117_zPIT40A11A_mac_E
	{
		get
		{
			return _p_PIT_37.P_117_zPIT40A11A_mac_E;
		}
		set
		{
			_p_PIT_37.P_117_zPIT40A11A_mac_E = value;
		}
	}

	internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_49_zPIT40A11A_E_user
	{
		get
		{
			return _p_PIT_37._p_49_zPIT40A11A_E_user;
		}
		set
		{
			_p_PIT_37._p_49_zPIT40A11A_E_user = value;
		}
	}

	internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekSenior_49_zPIT40A11A_E
	{
		get
		{
			return _p_PIT_37.P_49_zPIT40A11A_E;
		}
		set
		{
			_p_PIT_37.P_49_zPIT40A11A_E = value;
		}
	}

	/// <summary>
	/// Once the mode and `Wizard_SMalzonek` checks pass, the result equals `P_37` OR `P_39`. It
	/// returns true straight away when `P_37` is set and only reads `P_39` otherwise. Example:
	/// `P_37` false and `P_39` true gives true.
	/// </summary>
	internal bool P_MacierzynskieMalzonekZwolnione_Visible
	{
		get
		{
			if (!ApplicationModeExtensions.IsWizardForm(_wizards.ApplicationMode) && WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie))
			{
				if (!_p_PIT_37.P_37)
				{
					return _p_PIT_37.P_39;
				}
				return true;
			}
			return false;
		}
	}

	internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_49_zPIT40A11A_P_user
	{
		get
		{
			return _p_PIT_37._p_49_zPIT40A11A_P_user;
		}
		set
		{
			_p_PIT_37._p_49_zPIT40A11A_P_user = value;
		}
	}

	internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_49_zPIT40A11A_P
	{
		get
		{
			return _p_PIT_37.P_49_zPIT40A11A_P;
		}
		set
		{
			_p_PIT_37.P_49_zPIT40A11A_P = value;
		}
	}

	internal bool P_MacierzynskieMalzonekZwolnione_49_zPIT40A11A_P_Visible => _p_PIT_37.P_37;

	internal string _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_49_zPIT40A11A_4_user
	{
		get
		{
			return _p_PIT_37._p_49_zPIT40A11A_4_user;
		}
		set
		{
			_p_PIT_37._p_49_zPIT40A11A_4_user = value;
		}
	}

	internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_MacierzynskieMalzonekZwolnione_49_zPIT40A11A_4
	{
		get
		{
			return _p_PIT_37.P_49_zPIT40A11A_4;
		}
		set
		{
			_p_PIT_37.P_49_zPIT40A11A_4 = value;
		}
	}

	internal bool P_MacierzynskieMalzonekZwolnione_49_zPIT40A11A_4_Visible => _p_PIT_37.P_39;

	/// <summary>
	/// Same condition as `P_RentyEmeryturyMalzonek_Visible`, with no application-mode gate.
	/// </summary>
	internal bool P_ZasilkiPieniezneMalzonek_Visible => WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_Przychody_RentyEmeryturyMacierzynskie);

	internal string _p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_113_zPIT40A11A_user
	{
		get
		{
			return _p_PIT_37._p_113_zPIT40A11A_user;
		}
		set
		{
			_p_PIT_37._p_113_zPIT40A11A_user = value;
		}
	}

	internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_113_zPIT40A11A
	{
		get
		{
			return _p_PIT_37.P_113_zPIT40A11A;
		}
		set
		{
			_p_PIT_37.P_113_zPIT40A11A = value;
		}
	}

	internal string _p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_117_zPIT40A11A_user
	{
		get
		{
			return _p_PIT_37._p_117_zPIT40A11A_user;
		}
		set
		{
			_p_PIT_37._p_117_zPIT40A11A_user = value;
		}
	}

	internal NullableDecimal _p_Renty__emerytury__zasilki_macierzynskie_ZasilkiPieniezneMalzonek_117_zPIT40A11A
	{
		get
		{
			return _p_PIT_37.P_117_zPIT40A11A;
		}
		set
		{
			_p_PIT_37.P_117_zPIT40A11A = value;
		}
	}

	/// <summary>
	/// Gated like `P_MacierzynskieMalzonek_Visible`, but it reads the `ZlecenieDzielo` answer from
	/// `Wizard_SMelsarel`.
	/// </summary>
	internal bool P_ZlecenieDzielo_Visible
	{
		get
		{
			if (!ApplicationModeExtensions.IsWizardForm(_wizards.ApplicationMode))
			{
				return WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_ZlecenieDzielo);
			}
			return false;
		}
	}

	/// <summary>
	/// The plain `zPIT11` pairs here are separate from the `_26` and `_E` pairs used by the `Mlody`
	/// and `Senior` groups below.
	/// </summary>
	internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_67_zPIT11_user
	{
		get
		{
			return _p_PIT_37._p_67_zPIT11_user;
		}
		set
		{
			_p_PIT_37._p_67_zPIT11_user = value;
		}
	}

	internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_67_zPIT11
	{
		get
		{
			return _p_PIT_37.P_67_zPIT11;
		}
		set
		{
			_p_PIT_37.P_67_zPIT11 = value;
		}
	}

	internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_68_zPIT11_user
	{
		get
		{
			return _p_PIT_37._p_68_zPIT11_user;
		}
		set
		{
			_p_PIT_37._p_68_zPIT11_user = value;
		}
	}

	internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_68_zPIT11
	{
		get
		{
			return _p_PIT_37.P_68_zPIT11;
		}
		set
		{
			_p_PIT_37.P_68_zPIT11 = value;
		}
	}

	internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_66_zPIT11_user
	{
		get
		{
			return _p_PIT_37._p_66_zPIT11_user;
		}
		set
		{
			_p_PIT_37._p_66_zPIT11_user = value;
		}
	}

	internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzielo_66_zPIT11
	{
		get
		{
			return _p_PIT_37.P_66_zPIT11;
		}
		set
		{
			_p_PIT_37.P_66_zPIT11 = value;
		}
	}

	/// <summary>
	/// Mode and `Wizard_SMelsarel` gates as in `P_ZlecenieDzielo_Visible`, with `P_34` as the final
	/// condition.
	/// </summary>
	internal bool P_ZlecenieDzieloMlody_Visible
	{
		get
		{
			if (!ApplicationModeExtensions.IsWizardForm(_wizards.ApplicationMode) && WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_ZlecenieDzielo))
			{
				return _p_PIT_37.P_34;
			}
			return false;
		}
	}

	internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_67_zPIT11_26_user
	{
		get
		{
			return _p_PIT_37._p_67_zPIT11_26_user;
		}
		set
		{
			_p_PIT_37._p_67_zPIT11_26_user = value;
		}
	}

	internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_67_zPIT11_26
	{
		get
		{
			return _p_PIT_37.P_67_zPIT11_26;
		}
		set
		{
			_p_PIT_37.P_67_zPIT11_26 = value;
		}
	}

	internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_68_zPIT11_26_user
	{
		get
		{
			return _p_PIT_37._p_68_zPIT11_26_user;
		}
		set
		{
			_p_PIT_37._p_68_zPIT11_26_user = value;
		}
	}

	internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_68_zPIT11_26
	{
		get
		{
			return _p_PIT_37.P_68_zPIT11_26;
		}
		set
		{
			_p_PIT_37.P_68_zPIT11_26 = value;
		}
	}

	internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_66_zPIT11_26_user
	{
		get
		{
			return _p_PIT_37._p_66_zPIT11_26_user;
		}
		set
		{
			_p_PIT_37._p_66_zPIT11_26_user = value;
		}
	}

	internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_66_zPIT11_26
	{
		get
		{
			return _p_PIT_37.P_66_zPIT11_26;
		}
		set
		{
			_p_PIT_37.P_66_zPIT11_26 = value;
		}
	}

	/// <summary>
	/// The `44_zPIT11` pair belongs to this group only; the `Senior` and `Zwolnione` groups use the
	/// different field `P_44_zPIT11_2`.
	/// </summary>
	internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_44_zPIT11_user
	{
		get
		{
			return _p_PIT_37._p_44_zPIT11_user;
		}
		set
		{
			_p_PIT_37._p_44_zPIT11_user = value;
		}
	}

	internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMlody_44_zPIT11
	{
		get
		{
			return _p_PIT_37.P_44_zPIT11;
		}
		set
		{
			_p_PIT_37.P_44_zPIT11 = value;
		}
	}

	/// <summary>
	/// There is no application-mode check here. The group passes its gate when the
	/// `Wizard_SMelsarel` answer is true, or when `P_67_zPIT11_E` is above zero; `P_40` then
	/// decides. Example: answer false and `P_67_zPIT11_E` = 150 gives `P_40`. Answer false and the
	/// amount not above zero gives false, whatever `P_40` is.
	/// </summary>
	internal bool P_ZlecenieDzieloSenior_Visible
	{
		get
		{
			if (WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_ZlecenieDzielo) || _p_PIT_37.P_67_zPIT11_E > 0m)
			{
				return _p_PIT_37.P_40;
			}
			return false;
		}
	}

	internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_67_zPIT11_E_user
	{
		get
		{
			return _p_PIT_37._p_67_zPIT11_E_user;
		}
		set
		{
			_p_PIT_37._p_67_zPIT11_E_user = value;
		}
	}

	internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_67_zPIT11_E
	{
		get
		{
			return _p_PIT_37.P_67_zPIT11_E;
		}
		set
		{
			_p_PIT_37.P_67_zPIT11_E = value;
		}
	}

	/// <summary>
	/// True when the `Wizard_SMelsarel` answer is true. Otherwise it stays true only while its own
	/// amount `P_67_zPIT11_E` is above zero, so an already entered value keeps the field on screen
	/// after the answer is withdrawn.
	/// </summary>
	internal bool P_ZlecenieDzieloSenior_67_zPIT11_E_Visible
	{
		get
		{
			if (!WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_ZlecenieDzielo))
			{
				return _p_PIT_37.P_67_zPIT11_E > 0m;
			}
			return true;
		}
	}

	internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_67_zPIT11_Ez_user
	{
		get
		{
			return _p_PIT_37._p_67_zPIT11_Ez_user;
		}
		set
		{
			_p_PIT_37._p_67_zPIT11_Ez_user = value;
		}
	}

	internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_67_zPIT11_Ez
	{
		get
		{
			return _p_PIT_37.P_67_zPIT11_Ez;
		}
		set
		{
			_p_PIT_37.P_67_zPIT11_Ez = value;
		}
	}

	internal bool P_ZlecenieDzieloSenior_67_zPIT11_Ez_Visible
	{
		get
		{
			if (!WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_ZlecenieDzielo))
			{
				return _p_PIT_37.P_67_zPIT11_E > 0m;
			}
			return true;
		}
	}

	internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_68_zPIT11_E_user
	{
		get
		{
			return _p_PIT_37._p_68_zPIT11_E_user;
		}
		set
		{
			_p_PIT_37._p_68_zPIT11_E_user = value;
		}
	}

	internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_68_zPIT11_E
	{
		get
		{
			return _p_PIT_37.P_68_zPIT11_E;
		}
		set
		{
			_p_PIT_37.P_68_zPIT11_E = value;
		}
	}

	/// <summary>
	/// Unlike the two `67` flags above, this one has the application-mode gate and ignores
	/// `P_67_zPIT11_E`. In wizard-form mode it is false even when an amount was entered.
	/// </summary>
	internal bool P_ZlecenieDzieloSenior_68_zPIT11_E_Visible
	{
		get
		{
			if (!ApplicationModeExtensions.IsWizardForm(_wizards.ApplicationMode))
			{
				return WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_ZlecenieDzielo);
			}
			return false;
		}
	}

	internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_66_zPIT11_E_user
	{
		get
		{
			return _p_PIT_37._p_66_zPIT11_E_user;
		}
		set
		{
			_p_PIT_37._p_66_zPIT11_E_user = value;
		}
	}

	internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_66_zPIT11_E
	{
		get
		{
			return _p_PIT_37.P_66_zPIT11_E;
		}
		set
		{
			_p_PIT_37.P_66_zPIT11_E = value;
		}
	}

	internal bool P_ZlecenieDzieloSenior_66_zPIT11_E_Visible
	{
		get
		{
			if (!ApplicationModeExtensions.IsWizardForm(_wizards.ApplicationMode))
			{
				return WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_ZlecenieDzielo);
			}
			return false;
		}
	}

	/// <summary>
	/// The same `_p_PIT_37` field is also exposed through
	/// `_p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloZwolnione_44_zPIT11_2_user`. Writing through
	/// either property changes what both return.
	/// </summary>
	internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_44_zPIT11_2_user
	{
		get
		{
			return _p_PIT_37._p_44_zPIT11_2_user;
		}
		set
		{
			_p_PIT_37._p_44_zPIT11_2_user = value;
		}
	}

	internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloSenior_44_zPIT11_2
	{
		get
		{
			return _p_PIT_37.P_44_zPIT11_2;
		}
		set
		{
			_p_PIT_37.P_44_zPIT11_2 = value;
		}
	}

	internal bool P_ZlecenieDzieloSenior_44_zPIT11_2_Visible
	{
		get
		{
			if (!ApplicationModeExtensions.IsWizardForm(_wizards.ApplicationMode))
			{
				return WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_ZlecenieDzielo);
			}
			return false;
		}
	}

	/// <summary>
	/// Four conditions must all hold: the mode is not a wizard form, the `Wizard_SMelsarel` answer
	/// is true, `P_36` or `P_38` is set, and `P_40` is clear. Example: `P_36` true and `P_40` true
	/// gives false, so this group and the `Senior` group (which needs `P_40`) are not visible
	/// together.
	/// </summary>
	internal bool P_ZlecenieDzieloZwolnione_Visible
	{
		get
		{
			if (!ApplicationModeExtensions.IsWizardForm(_wizards.ApplicationMode) && WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_Przychody_ZlecenieDzielo) && (_p_PIT_37.P_36 || _p_PIT_37.P_38))
			{
				return !_p_PIT_37.P_40;
			}
			return false;
		}
	}

	internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloZwolnione_44_zPIT11_2_user
	{
		get
		{
			return _p_PIT_37._p_44_zPIT11_2_user;
		}
		set
		{
			_p_PIT_37._p_44_zPIT11_2_user = value;
		}
	}

	internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloZwolnione_44_zPIT11_2
	{
		get
		{
			return _p_PIT_37.P_44_zPIT11_2;
		}
		set
		{
			_p_PIT_37.P_44_zPIT11_2 = value;
		}
	}

	/// <summary>
	/// Mode gate plus the `ZlecenieDzielo` answer from `Wizard_SMalzonek`, not from
	/// `Wizard_SMelsarel`.
	/// </summary>
	internal bool P_ZlecenieDzieloMalzonek_Visible
	{
		get
		{
			if (!ApplicationModeExtensions.IsWizardForm(_wizards.ApplicationMode))
			{
				return WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_Przychody_ZlecenieDzielo);
			}
			return false;
		}
	}

	/// <summary>
	/// Writes the `104` fields, separate from the `67` fields used above despite the parallel
	/// layout.
	/// </summary>
	internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_104_zPIT11_user
	{
		get
		{
			return _p_PIT_37._p_104_zPIT11_user;
		}
		set
		{
			_p_PIT_37._p_104_zPIT11_user = value;
		}
	}

	internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_104_zPIT11
	{
		get
		{
			return _p_PIT_37.P_104_zPIT11;
		}
		set
		{
			_p_PIT_37.P_104_zPIT11 = value;
		}
	}

	internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_105_zPIT11_user
	{
		get
		{
			return _p_PIT_37._p_105_zPIT11_user;
		}
		set
		{
			_p_PIT_37._p_105_zPIT11_user = value;
		}
	}

	internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_105_zPIT11
	{
		get
		{
			return _p_PIT_37.P_105_zPIT11;
		}
		set
		{
			_p_PIT_37.P_105_zPIT11 = value;
		}
	}

	internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_103_zPIT11_user
	{
		get
		{
			return _p_PIT_37._p_103_zPIT11_user;
		}
		set
		{
			_p_PIT_37._p_103_zPIT11_user = value;
		}
	}

	internal NullableDecimal _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonek_103_zPIT11
	{
		get
		{
			return _p_PIT_37.P_103_zPIT11;
		}
		set
		{
			_p_PIT_37.P_103_zPIT11 = value;
		}
	}

	/// <summary>
	/// Same `P_35` flag as `P_MacierzynskieMalzonekMlody_Visible`, but the other-wizard answer
	/// checked is the `ZlecenieDzielo` one. Either group can be visible without the other.
	/// </summary>
	internal bool P_ZlecenieDzieloMalzonekMlody_Visible
	{
		get
		{
			if (!ApplicationModeExtensions.IsWizardForm(_wizards.ApplicationMode) && WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_Przychody_ZlecenieDzielo))
			{
				return _p_PIT_37.P_35;
			}
			return false;
		}
	}

	internal string _p_Umowy_zlecenia_i_o_dzielo_ZlecenieDzieloMalzonekMlody_104_zPIT11_26_user
	{
		get
		{
			return _p_PIT_37._p_104_zPIT11_26_user;
		}
		set
		{
			_p_PIT_37._p_104_zPIT11_26_user = value;
		}
	}

}
