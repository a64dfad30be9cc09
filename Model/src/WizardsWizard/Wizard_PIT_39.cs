/*
 * Wraps one PIT_39 form as a wizard step that a single question form edits, passing every field
 * straight through to the form object rather than keeping its own copy. Section visibility depends
 * on answers stored in the spouse-specific sub-wizards, chosen by the form's Rodzaj. Commit,
 * Rollback and ClearData each clear the parent's current sub-wizard. After a commit they also
 * rebuild the parent's PIT list and clear its cache. The committed flag and each question form's
 * enabled state are saved to XML and read back by Deserialize.
 */
using System.Collections.Generic;
using System.Xml;
using Model.Forms;
using Common.Forms;
using System.Linq;
using Common;
using Common.Navigation;
using Model.Wizard;
using Common.Wizards;
using Common.Custom;

namespace Model.WizardsWizard;

public class Wizard_PIT_39 : AWizard
{
	/// <summary>
	/// Parent wizard collection; every state change made by this step goes through it.
	/// </summary>
	internal IInternalWizard _wizards;

	public override IPit FormReference => _p_PIT_39;

	/// <summary>
	/// The cast result is cached only when it is non-null; if _wizards is not a WizardWizard, the
	/// cast is retried on each access.
	/// </summary>
	internal WizardWizard WizardWizard => _wizardWizard ?? (_wizardWizard = _wizards as WizardWizard);
	private WizardWizard _wizardWizard;

	/// <summary>
	/// Set only by Commit and by Deserialize. It decides whether Rollback and ClearData rebuild the
	/// PIT list, and it is saved as the "C" attribute.
	/// </summary>
	private bool _committed;
	internal PIT_39 _p_PIT_39;

	/// <summary>
	/// Rejects null and non-existing forms before storing anything else. The later cast yields a
	/// null field if the object is not actually a PIT_39.
	/// </summary>
	public Wizard_PIT_39(PIT_39_dummy _p_PIT_39, IInternalWizard wizards)
	{
		_wizards = wizards;

		if (_p_PIT_39 is null || !_p_PIT_39.Exists)
			throw new System.ArgumentException("_p_PIT_39 is null or dummy");

		this._p_PIT_39 = _p_PIT_39 as PIT_39;

		// The step has exactly one question form, which receives this wizard so it can read the
		// properties below.
		questionForms = new AQuestionForm[] {
			new QuestionForm_PIT_39_Zbycie_nieruchomosci(this)
		};
	}

	public override void Commit(Customization customization)
	{
		_committed = true;
		// The current sub-wizard is cleared before the list is rebuilt, so the parent no longer
		// points at this step while it regenerates.
		_wizards.SetCurrentSubWizardModel(null);
		_wizards.GeneratePitList();
		_wizards.ClearCache();
	}

	/// <summary>
	/// Always leaves the step. The list rebuild and cache clear run only if Commit happened, so an
	/// uncommitted step costs no regeneration.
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
	/// Behaves exactly like Rollback.
	/// </summary>
	public override void ClearData()
	{
		_wizards.SetCurrentSubWizardModel(null);
		if (!_committed)
			return;
		_wizards.GeneratePitList();
		_wizards.ClearCache();
	}

	internal bool P_Zbycie_nieruchomosci_Visible
	{
		get
		{
			// True only when Rodzaj is Melsarel or Malzonek and the matching sub-wizard's
			// property-sale flag is true. Any other Rodzaj gives false without querying either
			// wizard.
			if ((_p_PIT_39.Rodzaj == Rodzaj.Melsarel && WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_PrzychodyInne_SprzedazNieruchomosciOd2009))
				|| (_p_PIT_39.Rodzaj == Rodzaj.Malzonek && WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_PrzychodyInne_SprzedazNieruchomosciOd2009)))
				return true;
			return false;
		}
	}

	internal string P_Zbycie_nieruchomosci_DisplayText
	{
		get
		{
			// The section prompt ends with Rodzaj.KtoCo() in parentheses, so it names whose return
			// this is.
			return "Wpisz dane dotyczące odpłatnego zbycia nieruchomości i praw majątkowych, o których mowa w art.10 ust.1 pkt 8 lit.a-c ustawy (" + _p_PIT_39.Rodzaj.KtoCo() + ")";
		}
	}
	/// <summary>
	/// Each numbered field appears as a string "_user" property and a NullableDecimal property.
	/// Both read and write the same-numbered member of _p_PIT_39 directly, with no checks here.
	/// </summary>
	internal string _p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_20_user
	{
		get => _p_PIT_39._p_20_user;
		set => _p_PIT_39._p_20_user = value;
	}

	internal NullableDecimal _p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_20
	{
		get => _p_PIT_39.P_20;
		set => _p_PIT_39.P_20 = value;
	}
	internal string _p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_21_user
	{
		get => _p_PIT_39._p_21_user;
		set => _p_PIT_39._p_21_user = value;
	}

	internal NullableDecimal _p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_21
	{
		get => _p_PIT_39.P_21;
		set => _p_PIT_39.P_21 = value;
	}
	internal string _p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_22_user
	{
		get => _p_PIT_39._p_22_user;
		set => _p_PIT_39._p_22_user = value;
	}

	internal NullableDecimal _p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_22
	{
		get => _p_PIT_39.P_22;
		set => _p_PIT_39.P_22 = value;
	}
	/// <summary>
	/// Field 25 has only a getter, so the question form can display it but never write it.
	/// </summary>
	internal NullableDecimal _p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_25
	{
		get => _p_PIT_39.P_25;
	}
	internal string _p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_30_user
	{
		get => _p_PIT_39._p_30_user;
		set => _p_PIT_39._p_30_user = value;
	}

	internal NullableDecimal _p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_30
	{
		get => _p_PIT_39.P_30;
		set => _p_PIT_39.P_30 = value;
	}
	internal string _p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_31_user
	{
		get => _p_PIT_39._p_31_user;
		set => _p_PIT_39._p_31_user = value;
	}

	internal NullableDecimal _p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_31
	{
		get => _p_PIT_39.P_31;
		set => _p_PIT_39.P_31 = value;
	}
	internal string _p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_32_user
	{
		get => _p_PIT_39._p_32_user;
		set => _p_PIT_39._p_32_user = value;
	}

	internal NullableDecimal _p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_32
	{
		get => _p_PIT_39.P_32;
		set => _p_PIT_39.P_32 = value;
	}
	/// <summary>
	/// Same condition as P_Zbycie_nieruchomosci_Visible, so both sections appear and hide together.
	/// </summary>
	internal bool P_Zryczaltowany_podatek_dochodowy_Visible
	{
		get
		{
			if ((_p_PIT_39.Rodzaj == Rodzaj.Melsarel && WizardWizard.GetValueFrom((Wizard_SMelsarel w) => w._p_Przychody_PrzychodyInne_SprzedazNieruchomosciOd2009))
				|| (_p_PIT_39.Rodzaj == Rodzaj.Malzonek && WizardWizard.GetValueFrom((Wizard_SMalzonek w) => w._p_Przychody_PrzychodyInne_SprzedazNieruchomosciOd2009)))
				return true;
			return false;
		}
	}

	internal string P_Zryczaltowany_podatek_dochodowy_DisplayText
	{
		get
		{
			return "Wpisz dane dotyczące zryczałtowanego podatku dochodowego, o którym mowa w art. 44 ust. 1b ustawy (" + _p_PIT_39.Rodzaj.KtoCo() + ")";
		}
	}
	/// <summary>
	/// Fields 35 to 46 follow the same pass-through pattern for the second section.
	/// </summary>
	internal string _p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_35_user
	{
		get => _p_PIT_39._p_35_user;
		set => _p_PIT_39._p_35_user = value;
	}

	internal NullableDecimal _p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_35
	{
		get => _p_PIT_39.P_35;
		set => _p_PIT_39.P_35 = value;
	}
	internal string _p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_36_user
	{
		get => _p_PIT_39._p_36_user;
		set => _p_PIT_39._p_36_user = value;
	}

	internal NullableDecimal _p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_36
	{
		get => _p_PIT_39.P_36;
		set => _p_PIT_39.P_36 = value;
	}
	internal string _p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_37_user
	{
		get => _p_PIT_39._p_37_user;
		set => _p_PIT_39._p_37_user = value;
	}

	internal NullableDecimal _p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_37
	{
		get => _p_PIT_39.P_37;
		set => _p_PIT_39.P_37 = value;
	}
	internal string _p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_38_user
	{
		get => _p_PIT_39._p_38_user;
		set => _p_PIT_39._p_38_user = value;
	}

	internal NullableDecimal _p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_38
	{
		get => _p_PIT_39.P_38;
		set => _p_PIT_39.P_38 = value;
	}
	internal string _p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_39_user
	{
		get => _p_PIT_39._p_39_user;
		set => _p_PIT_39._p_39_user = value;
	}

	internal NullableDecimal _p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_39
	{
		get => _p_PIT_39.P_39;
		set => _p_PIT_39.P_39 = value;
	}
	internal string _p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_40_user
	{
		get => _p_PIT_39._p_40_user;
		set => _p_PIT_39._p_40_user = value;
	}

	internal NullableDecimal _p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_40
	{
		get => _p_PIT_39.P_40;
		set => _p_PIT_39.P_40 = value;
	}
	internal string _p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_41_user
	{
		get => _p_PIT_39._p_41_user;
		set => _p_PIT_39._p_41_user = value;
	}

	internal NullableDecimal _p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_41
	{
		get => _p_PIT_39.P_41;
		set => _p_PIT_39.P_41 = value;
	}
	internal string _p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_42_user
	{
		get => _p_PIT_39._p_42_user;
		set => _p_PIT_39._p_42_user = value;
	}

	internal NullableDecimal _p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_42
	{
		get => _p_PIT_39.P_42;
		set => _p_PIT_39.P_42 = value;
	}
	internal string _p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_43_user
	{
		get => _p_PIT_39._p_43_user;
		set => _p_PIT_39._p_43_user = value;
	}

	internal NullableDecimal _p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_43
	{
		get => _p_PIT_39.P_43;
		set => _p_PIT_39.P_43 = value;
	}
	internal string _p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_44_user
	{
		get => _p_PIT_39._p_44_user;
		set => _p_PIT_39._p_44_user = value;
	}

	internal NullableDecimal _p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_44
	{
		get => _p_PIT_39.P_44;
		set => _p_PIT_39.P_44 = value;
	}
	internal string _p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_45_user
	{
		get => _p_PIT_39._p_45_user;
		set => _p_PIT_39._p_45_user = value;
	}

	internal NullableDecimal _p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_45
	{
		get => _p_PIT_39.P_45;
		set => _p_PIT_39.P_45 = value;
	}
	internal string _p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_46_user
	{
		get => _p_PIT_39._p_46_user;
		set => _p_PIT_39._p_46_user = value;
	}

	internal NullableDecimal _p_Zbycie_nieruchomosci_Zryczaltowany_podatek_dochodowy_46
	{
		get => _p_PIT_39.P_46;
		set => _p_PIT_39.P_46 = value;
	}
	/// <summary>
	/// The step title also ends with Rodzaj.KtoCo().
	/// </summary>
	public override string Name => "Sprzedaż nieruchomości - " + _p_PIT_39.Rodzaj.KtoCo() + "";
	/// <summary>
	/// Derived from the question forms: true when at least one is enabled. Assigning a value does
	/// nothing.
	/// </summary>
	public override bool Enabled
	{
		get => questionForms.Any(qf => qf.Enabled);
		set { }
	}

	/// <summary>
	/// True when the parent's current class model is one of this step's question forms, compared
	/// with ==.
	/// </summary>
	public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());

	/// <summary>
	/// Hands out the question form array itself as the read-only list.
	/// </summary>
	public override IReadOnlyList<IAcSubElement> GetAcSubElements()
	{
		return questionForms;
	}

	public override void Serialize(XmlWriter writer)
	{
		// The position is counted only among entries that are neither UPO nor UPOerror. For
		// example, with PitList [A, UPO, this form] the index is 1.
		var index = _wizards.PitList.Where(p => !(p is UPO) && !(p is UPOerror)).IndexOf(_p_PIT_39);

		writer.WriteStartElement(nameof(Wizard_PIT_39));
		writer.WriteAttributeString("Form", index.ToString());
		// bool.ToString writes "True" or "False", which bool.Parse in Deserialize accepts.
		writer.WriteAttributeString("C", _committed.ToString());
		{
			// Child element E holds one attribute per question form, named QF0, QF1 and so on by
			// array index.
			writer.WriteStartElement("E");
			for (int i = 0; i < questionForms.Length; i++)
			{
				writer.WriteAttributeString("QF" + i, questionForms[i].Enabled.ToString());
			}
			writer.WriteEndElement();
		}
		writer.WriteEndElement();
	}

	public override void Deserialize(XmlReader reader)
	{
		// The "C" attribute is read first, while the reader is still on the start element. The
		// "Form" attribute is not read here.
		_committed = bool.Parse(reader.GetAttribute("C")!);

		// An empty element has no children, so the E flags keep their current values.
		if (reader.IsEmptyElement)
			return;

		while (reader.Read())
		{
			// Comment nodes are skipped so they do not reach the name switch and throw.
			if (reader.NodeType == XmlNodeType.Comment)
				continue;

			switch (reader.Name)
			{
				case "E":
					for (int i = 0; i < questionForms.Length; i++)
					{
						// A missing QFi attribute counts as disabled.
						questionForms[i].Enabled = bool.Parse(reader.GetAttribute("QF" + i) ?? "false");
					}
					break;
				// Reaching this element's own end tag ends reading and leaves the reader
				// positioned on it.
				case nameof(Wizard_PIT_39):
					return;
				default:
					// Any other node name is rejected, so unknown children make loading fail
					// instead of being ignored.
					throw new FieldNotFoundException(reader, this);
			}
		}
	}

	#region Walidacje
	/// <summary>
	/// Both checks run independently, so one value can produce both messages. An empty array means
	/// field 20 passed.
	/// </summary>
	internal string[] _p_Zbycie_nieruchomosci_Zbycie_nieruchomosci_20_Validate()
	{
		var errors = new List<string>();
		if (!(_p_PIT_39.P_20 >= 0))
			errors.Add("Kwota powinna być większa od 0");
		if (EMPTY(_p_PIT_39.P_20))
			errors.Add("Kwota przychodów musi zostać uzupełniona");
		return errors.ToArray();
	}
	#endregion Walidacje
}
