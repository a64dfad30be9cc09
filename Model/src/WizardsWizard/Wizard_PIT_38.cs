/*
 * Connects one PIT-38 form to three question pages: securities, cryptocurrency and bank account.
 * The constructor checks the form and builds those pages, handing each a reference back to this
 * object. The pages read and write the form through paired text and decimal properties, and ask
 * the Visible properties whether a field should show. Income field visibility depends on answers
 * held by the taxpayer or spouse sub-wizards, reached through the parent wizard, while bank
 * account fields depend on the IBAN text. Commit, Rollback and ClearData release the current
 * sub-wizard model and, once committed, rebuild the parent's form list and cache, while Serialize
 * and Deserialize save and restore the committed flag and each page's Enabled state.
 */
using Common;
using Common.Custom;
using Common.Extensions;
using Common.Forms;
using Common.Navigation;
using Model;
using Model.Forms;
using Model.Wizard;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Model.WizardsWizard;

// @region CSharp::Custom::RemoveNullableWarning
#pragma warning disable CS8618
#pragma warning disable CS8600
#pragma warning disable CS8601
#pragma warning disable CS8602
#pragma warning disable CS8603
#pragma warning disable CS8620 
#pragma warning disable CS8625 
// @endregion

public class Wizard_PIT_38 : Common.Wizards.AWizard
{
	/// <summary>
	/// Parent wizard, used without a null check by Commit, Rollback, ClearData, Clicked and
	/// Serialize, so it must be set for any of them to work.
	/// </summary>
	internal IInternalWizard? _wizards;
	/// <summary>
	/// Cast on first read and cached in _wizardWizard; it stays null when the parent is another
	/// kind of IInternalWizard, and the Visible properties then need it whenever Rodzaj is Melsarel
	/// or Malzonek.
	/// </summary>
	internal WizardWizard? WizardWizard => _wizardWizard ??= _wizards as WizardWizard;
	private WizardWizard? _wizardWizard;
	/// <summary>
	/// Set by Commit and never cleared in this class; it decides whether Rollback and ClearData
	/// rebuild the form list, and it is saved as the C attribute.
	/// </summary>
	private bool _committed;

	/// <summary>
	/// The form being edited; every value property below reads and writes it directly, so this
	/// wizard holds no separate copy of the answers.
	/// </summary>
	internal Model.Forms.PIT_38 _p_PIT_38;

	public override IPit FormReference => _p_PIT_38;

	/// <summary>
	/// The form is checked before any question page is built, so a null form or one whose Exists is
	/// false throws and no page is created. The pages come last, after the typed form is stored,
	/// because each one receives this object.
	/// </summary>
	public Wizard_PIT_38(PIT_38_dummy _p_PIT_38, IInternalWizard? wizards)
	{
		_wizards = wizards;
		if (_p_PIT_38 == null || !_p_PIT_38.Exists)
		{
			throw new ArgumentException($"{nameof(_p_PIT_38)} is null or dummy");
		}

		this._p_PIT_38 = _p_PIT_38 as Model.Forms.PIT_38;

		questionForms = new Common.Wizards.AQuestionForm[]
		{
			new QuestionForm_PIT_38_Papiery_wartosciowe(this),
			new QuestionForm_PIT_38_Kryptowaluty(this),
			new QuestionForm_PIT_38_Rachunek_bankowy(this)
		};
	}

	/// <summary>
	/// Marks the wizard committed, leaves it as the current model, then has the parent rebuild its
	/// form list and drop cached data.
	/// </summary>
	public override void Commit(Customization customization)
	{
		_committed = true;
		_wizards!.SetCurrentSubWizardModel(null);
		_wizards.GeneratePitList();
		_wizards.ClearCache();
	}

	/// <summary>
	/// Always leaves the current sub-wizard, but rebuilds the list and cache only if Commit ran
	/// earlier on this object.
	/// </summary>
	public override void Rollback()
	{
		_wizards!.SetCurrentSubWizardModel(null);

		if (!_committed)
		{
			return;
		}

		_wizards.GeneratePitList();
		_wizards.ClearCache();
	}

	/// <summary>
	/// Same steps and the same _committed rule as Rollback.
	/// </summary>
	public override void ClearData()
	{
		_wizards!.SetCurrentSubWizardModel(null);

		if (!_committed)
		{
			return;
		}

		_wizards.GeneratePitList();
		_wizards.ClearCache();
	}

	/// <summary>
	/// The taxpayer's answers come from Wizard_SMelsarel and the spouse's from Wizard_SMalzonek.
	/// Any other Rodzaj hides the field. The securities and crypto visibility properties below
	/// follow the same rule, keyed on the matching income flag.
	/// </summary>
	internal bool P_Dochody_z_odplatnego_zbycia_papierow_wartosciowych_i_innych_instrumentow_finansowych_Visible =>
		_p_PIT_38.Rodzaj == Common.Forms.Rodzaj.Melsarel
			? WizardWizard!.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_PapieryWartosciowe)
			: _p_PIT_38.Rodzaj == Common.Forms.Rodzaj.Malzonek &&
			  WizardWizard!.GetValueFrom<Wizard_SMalzonek, bool>(w =>
				  w._p_Przychody_PrzychodyInne_PapieryWartosciowe);

	/// <summary>
	/// KtoCo on the form's Rodzaj supplies the text in parentheses, so the prompt changes with the
	/// form's Rodzaj.
	/// </summary>
	internal string P_Dochody_z_odplatnego_zbycia_papierow_wartosciowych_i_innych_instrumentow_finansowych_DisplayText =>
		$"Podaj przychody z odpłatnego zbycia papierów wartościowych i innych instrumentów finansowych, wymienione w PIT-8C ({_p_PIT_38.Rodzaj.KtoCo()})";

	/// <summary>
	/// Each numbered field comes as a pair: the string forwards to the form's _p_20_user text and
	/// the NullableDecimal to P_20, and neither setter checks the value.
	/// </summary>
	internal string _p_Papiery_wartosciowe_Dochody_z_odplatnego_zbycia_papierow_wartosciowych_i_innych_instrumentow_finansowych_20_user
	{
		set => _p_PIT_38!._p_20_user = value;
		get => _p_PIT_38!._p_20_user;
	}
	internal NullableDecimal _p_Papiery_wartosciowe_Dochody_z_odplatnego_zbycia_papierow_wartosciowych_i_innych_instrumentow_finansowych_20
	{
		set => _p_PIT_38!.P_20 = value;
		get => _p_PIT_38!.P_20;
	}

	internal string _p_Papiery_wartosciowe_Dochody_z_odplatnego_zbycia_papierow_wartosciowych_i_innych_instrumentow_finansowych_21_user
	{
		set => _p_PIT_38!._p_21_user = value;
		get => _p_PIT_38!._p_21_user;
	}
	internal NullableDecimal _p_Papiery_wartosciowe_Dochody_z_odplatnego_zbycia_papierow_wartosciowych_i_innych_instrumentow_finansowych_21
	{
		set => _p_PIT_38!.P_21 = value;
		get => _p_PIT_38!.P_21;
	}

	internal bool P_Inne_dochody_wymienione_w_PIT_8C_Visible =>
		_p_PIT_38.Rodzaj == Common.Forms.Rodzaj.Melsarel
			? WizardWizard!.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_PapieryWartosciowe)
			: _p_PIT_38.Rodzaj == Common.Forms.Rodzaj.Malzonek &&
			  WizardWizard!.GetValueFrom<Wizard_SMalzonek, bool>(w =>
				  w._p_Przychody_PrzychodyInne_PapieryWartosciowe);

	internal string P_Inne_dochody_wymienione_w_PIT_8C_DisplayText =>
		$"Podaje inne przychody, wymienione w PIT-8C ({_p_PIT_38.Rodzaj.KtoCo()})";

	/// <summary>
	/// Fields 22 and 23 have getters only, so the page can show them but never set them.
	/// </summary>
	internal NullableDecimal _p_Papiery_wartosciowe_Inne_dochody_wymienione_w_PIT_8C_22 => _p_PIT_38.P_22;
	internal NullableDecimal _p_Papiery_wartosciowe_Inne_dochody_wymienione_w_PIT_8C_23 => _p_PIT_38.P_23;

	internal string _p_Papiery_wartosciowe_Dochody_zwolnione_z_odplatnego_zbycia_akcji_24_user
	{
		set => _p_PIT_38!._p_24_user = value;
		get => _p_PIT_38!._p_24_user;
	}
	internal NullableDecimal _p_Papiery_wartosciowe_Dochody_zwolnione_z_odplatnego_zbycia_akcji_24
	{
		set => _p_PIT_38!.P_24 = value;
		get => _p_PIT_38!.P_24;
	}

	internal string _p_Papiery_wartosciowe_Dochody_zwolnione_z_odplatnego_zbycia_akcji_25_user
	{
		set => _p_PIT_38!._p_25_user = value;
		get => _p_PIT_38!._p_25_user;
	}
	internal NullableDecimal _p_Papiery_wartosciowe_Dochody_zwolnione_z_odplatnego_zbycia_akcji_25
	{
		set => _p_PIT_38!.P_25 = value;
		get => _p_PIT_38!.P_25;
	}

	/// <summary>
	/// The tax rate is keyed on the securities flag, so it appears exactly when the securities
	/// income fields do.
	/// </summary>
	internal bool P_Stawka_podatku_Visible =>
		_p_PIT_38.Rodzaj == Common.Forms.Rodzaj.Melsarel
			? WizardWizard!.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_PapieryWartosciowe)
			: _p_PIT_38.Rodzaj == Common.Forms.Rodzaj.Malzonek &&
			  WizardWizard!.GetValueFrom<Wizard_SMalzonek, bool>(w =>
				  w._p_Przychody_PrzychodyInne_PapieryWartosciowe);

	internal string P_Stawka_podatku_DisplayText => $"Podaj stawkę podatku ({_p_PIT_38.Rodzaj.KtoCo()})";

	internal string _p_Papiery_wartosciowe_Stawka_podatku_32_user
	{
		set => _p_PIT_38!._p_32_user = value;
		get => _p_PIT_38!._p_32_user;
	}
	internal NullableDecimal _p_Papiery_wartosciowe_Stawka_podatku_32
	{
		set => _p_PIT_38!.P_32 = value;
		get => _p_PIT_38!.P_32;
	}

	internal bool P_Straty_z_lat_ubieglych_zbycie_papierow_wartosciowych_Visible =>
		_p_PIT_38.Rodzaj == Common.Forms.Rodzaj.Melsarel
			? WizardWizard!.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_PapieryWartosciowe)
			: _p_PIT_38.Rodzaj == Common.Forms.Rodzaj.Malzonek &&
			  WizardWizard!.GetValueFrom<Wizard_SMalzonek, bool>(w =>
				  w._p_Przychody_PrzychodyInne_PapieryWartosciowe);

	internal string P_Straty_z_lat_ubieglych_zbycie_papierow_wartosciowych_DisplayText =>
		$"Jeśli poniosłeś w ciągu ostatnich 5 lat stratę ze zbycia papierów wartościowych, podaj kwotę straty, którą chcesz odliczyć ({_p_PIT_38.Rodzaj.KtoCo()})";

	internal string _p_Papiery_wartosciowe_Straty_z_lat_ubieglych_zbycie_papierow_wartosciowych_30_user
	{
		set => _p_PIT_38!._p_30_user = value;
		get => _p_PIT_38!._p_30_user;
	}
	internal NullableDecimal _p_Papiery_wartosciowe_Straty_z_lat_ubieglych_zbycie_papierow_wartosciowych_30
	{
		set => _p_PIT_38!.P_30 = value;
		get => _p_PIT_38!.P_30;
	}

	/// <summary>
	/// Keyed on the crypto income flag instead of the securities flag; the Melsarel and Malzonek
	/// choice is otherwise identical.
	/// </summary>
	internal bool P_Przychody_z_kryptowalut_Visible =>
		_p_PIT_38.Rodzaj == Common.Forms.Rodzaj.Melsarel
			? WizardWizard!.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_Kryptowaluty)
			: _p_PIT_38.Rodzaj == Common.Forms.Rodzaj.Malzonek &&
			  WizardWizard!.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_Kryptowaluty);

	internal string P_Przychody_z_kryptowalut_DisplayText => $"Przychody ze zbycia walut wirtualnych (kryptowalut) - {_p_PIT_38.Rodzaj.KtoCo()}";

	/// <summary>
	/// Fields 36 and 37 are read-only here; only field 38 of this group can be edited.
	/// </summary>
	internal NullableDecimal _p_Kryptowaluty_Przychody_z_kryptowalut_36 => _p_PIT_38.P_36;
	internal NullableDecimal _p_Kryptowaluty_Przychody_z_kryptowalut_37 => _p_PIT_38.P_37;
	internal string _p_Kryptowaluty_Przychody_z_kryptowalut_38_user
	{
		set => _p_PIT_38!._p_38_user = value;
		get => _p_PIT_38!._p_38_user;
	}
	internal NullableDecimal _p_Kryptowaluty_Przychody_z_kryptowalut_38
	{
		set => _p_PIT_38!.P_38 = value;
		get => _p_PIT_38!.P_38;
	}

	internal bool P_Stawka_podatku_z_kryptowalut_Visible =>
		_p_PIT_38.Rodzaj == Common.Forms.Rodzaj.Melsarel
			? WizardWizard!.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_Kryptowaluty)
			: _p_PIT_38.Rodzaj == Common.Forms.Rodzaj.Malzonek &&
			  WizardWizard!.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_Kryptowaluty);

	internal string P_Stawka_podatku_z_kryptowalut_DisplayText => $"Stawka podatku - {_p_PIT_38.Rodzaj.KtoCo()}";
	internal string _p_Kryptowaluty_Stawka_podatku_z_kryptowalut_42_user
	{
		set => _p_PIT_38!._p_42_user = value;
		get => _p_PIT_38!._p_42_user;
	}
	internal NullableDecimal _p_Kryptowaluty_Stawka_podatku_z_kryptowalut_42
	{
		set => _p_PIT_38!.P_42 = value;
		get => _p_PIT_38!.P_42;
	}

	internal bool P_Podatek_zagraniczny_z_kryptowalut_Visible =>
		_p_PIT_38.Rodzaj == Common.Forms.Rodzaj.Melsarel
			? WizardWizard!.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_Kryptowaluty)
			: _p_PIT_38.Rodzaj == Common.Forms.Rodzaj.Malzonek &&
			  WizardWizard!.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_Kryptowaluty);

	internal string P_Podatek_zagraniczny_z_kryptowalut_DisplayText => $"Podatek zapłacony za granicą o którym mowa w art 30b ust. 5e i 5f ustawy - {_p_PIT_38.Rodzaj.KtoCo()}";
	internal string _p_Kryptowaluty_Podatek_zagraniczny_z_kryptowalut_44_user
	{
		set => _p_PIT_38!._p_44_user = value;
		get => _p_PIT_38!._p_44_user;
	}
	internal NullableDecimal _p_Kryptowaluty_Podatek_zagraniczny_z_kryptowalut_44
	{
		set => _p_PIT_38!.P_44 = value;
		get => _p_PIT_38!.P_44;
	}

	/// <summary>
	/// Bound to P_73_melsarel, the same flag P_Numer_Visible reads, so setting it is what reveals
	/// the account number fields.
	/// </summary>
	internal bool _p_Rachunek_bankowy_KtoPodaje_73_melsarel
	{
		set => _p_PIT_38!.P_73_melsarel = value;
		get => _p_PIT_38!.P_73_melsarel;
	}
	/// <summary>
	/// The account number fields appear only after P_73_melsarel is set on the form.
	/// </summary>
	internal bool P_Numer_Visible => _p_PIT_38.P_73_melsarel;
	internal string _p_Rachunek_bankowy_Numer_75_IBAN
	{
		set => _p_PIT_38!.P_75_IBAN = value;
		get => _p_PIT_38!.P_75_IBAN;
	}
	internal string _p_Rachunek_bankowy_Numer_75_SWIFT
	{
		set => _p_PIT_38!.P_75_SWIFT = value;
		get => _p_PIT_38!.P_75_SWIFT;
	}
	/// <summary>
	/// Shown for a foreign account: the IBAN is not empty, begins with two capital letters and does
	/// not begin with PL. "DE89..." gives true; "PL61..." or "1234..." gives false.
	/// </summary>
	internal bool P_Numer_75_SWIFT_Visible => !EMPTY(_p_PIT_38.P_75_IBAN) && REGEX_MATCH(_p_PIT_38.P_75_IBAN, @"^[A-Z]{2}") && !REGEX_MATCH(_p_PIT_38.P_75_IBAN, @"^PL");
	/// <summary>
	/// Read-only, and shown under the same foreign-IBAN test as the SWIFT field.
	/// </summary>
	internal string _p_Rachunek_bankowy_Numer_73 => _p_PIT_38.P_73;
	internal bool P_Numer_73_Visible => !EMPTY(_p_PIT_38.P_75_IBAN) && REGEX_MATCH(_p_PIT_38.P_75_IBAN, @"^[A-Z]{2}") && !REGEX_MATCH(_p_PIT_38.P_75_IBAN, @"^PL");
	internal bool _p_Rachunek_bankowy_Numer_74_WalutaPLN
	{
		set => _p_PIT_38!.P_74_WalutaPLN = value;
		get => _p_PIT_38!.P_74_WalutaPLN;
	}
	/// <summary>
	/// The opposite case to the SWIFT field: shown only when the IBAN begins with PL, and the EMPTY
	/// check hides it for an empty IBAN.
	/// </summary>
	internal bool P_Numer_74_WalutaPLN_Visible => !EMPTY(_p_PIT_38.P_75_IBAN) && REGEX_MATCH(_p_PIT_38.P_75_IBAN, @"^[A-Z]{2}") && REGEX_MATCH(_p_PIT_38.P_75_IBAN, @"^PL");
	internal string _p_Rachunek_bankowy_Numer_74_Waluta
	{
		set => _p_PIT_38!.P_74_Waluta = value;
		get => _p_PIT_38!.P_74_Waluta;
	}
	/// <summary>
	/// Shown for any IBAN with a two-letter prefix unless it begins with PL and WalutaPLN is set.
	/// "DE89..." always shows it; "PL61..." shows it until WalutaPLN is ticked, then hides it.
	/// </summary>
	internal bool P_Numer_74_Waluta_Visible => !EMPTY(_p_PIT_38.P_75_IBAN) && REGEX_MATCH(_p_PIT_38.P_75_IBAN, @"^[A-Z]{2}") && !(_p_PIT_38.P_74_WalutaPLN && REGEX_MATCH(_p_PIT_38.P_75_IBAN, @"^PL"));

	/// <summary>
	/// Title combines a fixed label with the KtoCo text for the form's Rodzaj.
	/// </summary>
	public override string Name => $"Papiery wartościowe i kryptowaluty - {_p_PIT_38.Rodzaj.KtoCo()}";

	/// <summary>
	/// Derived from the pages: true when at least one is enabled; assignments are ignored.
	/// </summary>
	public override bool Enabled
	{
		get => questionForms.Any(qf => qf.Enabled);
		set
		{
			//unused
		}
	}

	/// <summary>
	/// True when the parent's current class model equals one of this wizard's pages, compared with
	/// ==.
	/// </summary>
	public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());

	/// <summary>
	/// Returns the page array itself, in constructor order.
	/// </summary>
	public override IReadOnlyList<IAcSubElement> GetAcSubElements() => questionForms;

	public override void Serialize(XmlWriter writer)
	{
		// The form is saved by position, not content: its index among the parent's forms with UPO
		// and UPOerror entries skipped. Deserialize in this class reads only C and E, not Form.
		int FormIndex = _wizards.PitList.Where(p => p is not UPO && p is not UPOerror).IndexOf(_p_PIT_38);
		writer.WriteStartElement(nameof(Wizard_PIT_38));
		writer.WriteAttributeString("Form", $"{FormIndex}");
		writer.WriteAttributeString("C", $"{_committed}");

		writer.WriteStartElement("E");
		// One attribute per page, QF0 to QF2 for the three built in the constructor, so reordering
		// that array changes what each index means in saved files.
		for (int q = 0; q < questionForms.Length; q++)
		{
			writer.WriteAttributeString($"QF{q}", $"{questionForms[q].Enabled}");
		}
		writer.WriteEndElement();
		writer.WriteEndElement();
	}

	public override void Deserialize(XmlReader reader)
	{
		// C is read before the empty-element check, and bool.Parse throws if it is missing or not
		// a boolean string.
		_committed = bool.Parse(reader.GetAttribute("C")!);

		// A self-closing element has no E child, so the pages keep their current Enabled values.
		if (reader.IsEmptyElement)
		{
			return;
		}

		// Reads forward until the closing Wizard_PIT_38 tag. Comments are skipped, and any other
		// node throws FieldNotFoundException, including whitespace unless the reader is set to
		// skip it.
		while (reader.Read())
		{
			if (reader.NodeType == XmlNodeType.Comment)
			{
				continue;
			}

			switch (reader.Name)
			{
				case "E":
					for (int q = 0; q < questionForms.Length; q++)
					{
						// A missing QF attribute counts as false, so a file with fewer QF
						// attributes than pages disables the pages beyond them.
						questionForms[q].Enabled = bool.Parse(reader.GetAttribute($"QF{q}") ?? "false")!;
					}
					break;
				// Reached at the end tag, because Serialize writes E with attributes only and no
				// content.
				case nameof(Wizard_PIT_38):
					return;
				default:
					throw new FieldNotFoundException(reader, this);
			}
		}
	}

	#region _p_PIT_38
	/// <summary>
	/// Collects each failed rule rather than stopping at the first, so an empty array means P_20
	/// passed and several messages can come back together.
	/// </summary>
	internal string[] _p_Papiery_wartosciowe_Dochody_z_odplatnego_zbycia_papierow_wartosciowych_i_innych_instrumentow_finansowych_20_Validate()
	{
		List<string> errors = new();

		if (!(_p_PIT_38.P_20 >= 0))
		{
			errors.Add("Kwota powinna być większa od 0");
		}

		if (EMPTY(_p_PIT_38.P_20))
		{
			errors.Add($"Kwota przychodów musi zostać uzupełniona");
		}

		return errors.ToArray();
	}
	#endregion
}

// @region CSharp::Custom::RemoveNullableWarning
#pragma warning restore CS8618
#pragma warning restore CS8600
#pragma warning restore CS8601
#pragma warning restore CS8602
#pragma warning restore CS8603
#pragma warning restore CS8620
#pragma warning restore CS8625
// @endregion
