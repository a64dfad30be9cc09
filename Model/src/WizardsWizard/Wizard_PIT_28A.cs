/*
 * Edits the revenue fields of one PIT_28 form through a single question form: business income,
 * rental income, processed farm products, and amounts set under article 17. Almost every property
 * passes straight through to the wrapped form, so the question form reads and writes the form's
 * own fields. Whether each section shows depends on the form's P_rodzaj, which picks the
 * Wizard_SMelsarel or Wizard_SMalzonek answers to read through the parent WizardWizard. Commit,
 * Rollback and ClearData each detach this wizard from the shared host, and they rebuild the PIT
 * list and cache only after a commit. Serialize stores the commit flag, the two article 17 flags
 * and each question form's enabled state, and Deserialize reads them back.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Xml;
using Model.Forms;
using Common;
using Common.Wizards;
using Common.Forms;
using Common.Custom;
using Model.Wizard;

namespace Model.WizardsWizard
{
  public class Wizard_PIT_28A : AWizard
  {
    /// <summary>
    /// Shared host for all sub-wizards: holds the current sub-wizard, the PIT list and the cache.
    /// </summary>
    internal IInternalWizard _wizards;
    private WizardWizard _wizardWizard;
    /// <summary>
    /// Cast once and cached; if the host is not a WizardWizard the cast gives null, nothing is
    /// cached and every access repeats the cast.
    /// </summary>
    internal WizardWizard WizardWizard { get => _wizardWizard ?? (_wizardWizard = _wizards as WizardWizard); }

    /// <summary>
    /// Set by Commit and stored as attribute "C". It tells Rollback and ClearData whether the PIT
    /// list must be rebuilt.
    /// </summary>
    private bool _committed;

    internal PIT_28 _p_PIT_28;
    /// <summary>
    /// These two flags show or hide the article 17 fields. They are stored only as empty marker
    /// elements, present when true.
    /// </summary>
    internal bool _p_Przychody_Przychody_z_dzialalnosci_Art17;
    internal bool _p_Przychody_Przychody_z_produktow_rolnych_Art17;

    public override IPit FormReference { get => _p_PIT_28; }

    public Wizard_PIT_28A(PIT_28_dummy _p_PIT_28, IInternalWizard wizards)
    {
      _wizards = wizards;
      // Rejects both null and a placeholder form whose Exists is false, so the pass-through
      // properties have a real form behind them.
      if (_p_PIT_28 == null || !_p_PIT_28.Exists)
        throw new ArgumentException("_p_PIT_28 is null or dummy");
      // The as cast leaves the field null when the instance is not a PIT_28.
      this._p_PIT_28 = _p_PIT_28 as PIT_28;
      // There is only one question form, so Enabled, Clicked and the "QF" attributes all come down
      // to index 0.
      questionForms = new AQuestionForm[]
      {
        new QuestionForm_PIT_28A_Przychody(this)
      };
    }

    public override void Commit(Customization customization)
    {
      // The flag is raised before the host rebuilds, so a later Rollback or ClearData also
      // rebuilds the list and cache.
      _committed = true;
      // Detaching first means the rebuild runs with no sub-wizard current.
      _wizards.SetCurrentSubWizardModel(null);
      _wizards.GeneratePitList();
      _wizards.ClearCache();
    }

    public override void Rollback()
    {
      _wizards.SetCurrentSubWizardModel(null);

      // Without an earlier commit the PIT list and cache are left as they are, and only the
      // current sub-wizard is cleared.
      if (_committed)
      {
        _wizards.GeneratePitList();
        _wizards.ClearCache();
      }
    }

    /// <summary>
    /// Does the same as Rollback. The values written into the form through the pass-through
    /// properties are not reset here.
    /// </summary>
    public override void ClearData()
    {
      _wizards.SetCurrentSubWizardModel(null);

      if (_committed)
      {
        _wizards.GeneratePitList();
        _wizards.ClearCache();
      }
    }

    internal bool P_Przychody_z_dzialalnosci_Visible
    {
      get
      {
        // Melsarel reads the Wizard_SMelsarel answer and Malzonek reads the Wizard_SMalzonek
        // answer; any other P_rodzaj hides the section.
        if (_p_PIT_28.P_rodzaj == Rodzaj.Melsarel)
        {
          return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_RyczaltDzialalnosc);
        }
        else if (_p_PIT_28.P_rodzaj == Rodzaj.Malzonek)
        {
          return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_RyczaltDzialalnosc);
        }
        return false;
      }
    }

    internal string P_Przychody_z_dzialalnosci_DisplayText { get => "Podaj przychody z działalności prowadzonej na własne nazwisko (" + _p_PIT_28.P_rodzaj.KtoCo() + ")"; }
    internal string P_Przychody_z_dzialalnosci_Art17_DisplayText { get => "(" + _p_PIT_28.P_rodzaj.KtoCo() + ") uzyskał przychody określone przez organ podatkowy na podstawie art. 17 ustawy"; }

    /// <summary>
    /// Each string/NullableDecimal pair forwards to the form's matching fields, so this wizard
    /// keeps no copy and edits apply to the form at once.
    /// </summary>
    internal string _p_Przychody_Przychody_z_dzialalnosci_26_kwota_user { get => _p_PIT_28._p_26_kwota_user; set => _p_PIT_28._p_26_kwota_user = value; }
    internal NullableDecimal _p_Przychody_Przychody_z_dzialalnosci_26_kwota { get => _p_PIT_28.P_26_kwota; set => _p_PIT_28.P_26_kwota = value; }

    internal string _p_Przychody_Przychody_z_dzialalnosci_27_kwota_user { get => _p_PIT_28._p_27_kwota_user; set => _p_PIT_28._p_27_kwota_user = value; }
    internal NullableDecimal _p_Przychody_Przychody_z_dzialalnosci_27_kwota { get => _p_PIT_28.P_27_kwota; set => _p_PIT_28.P_27_kwota = value; }

    internal string _p_Przychody_Przychody_z_dzialalnosci_28_kwota_user { get => _p_PIT_28._p_28_kwota_user; set => _p_PIT_28._p_28_kwota_user = value; }
    internal NullableDecimal _p_Przychody_Przychody_z_dzialalnosci_28_kwota { get => _p_PIT_28.P_28_kwota; set => _p_PIT_28.P_28_kwota = value; }

    internal string _p_Przychody_Przychody_z_dzialalnosci_29_kwota_user { get => _p_PIT_28._p_29_kwota_user; set => _p_PIT_28._p_29_kwota_user = value; }
    internal NullableDecimal _p_Przychody_Przychody_z_dzialalnosci_29_kwota { get => _p_PIT_28.P_29_kwota; set => _p_PIT_28.P_29_kwota = value; }

    internal string _p_Przychody_Przychody_z_dzialalnosci_30_kwota_user { get => _p_PIT_28._p_30_kwota_user; set => _p_PIT_28._p_30_kwota_user = value; }
    internal NullableDecimal _p_Przychody_Przychody_z_dzialalnosci_30_kwota { get => _p_PIT_28.P_30_kwota; set => _p_PIT_28.P_30_kwota = value; }

    internal string _p_Przychody_Przychody_z_dzialalnosci_31_kwota_user { get => _p_PIT_28._p_31_kwota_user; set => _p_PIT_28._p_31_kwota_user = value; }
    internal NullableDecimal _p_Przychody_Przychody_z_dzialalnosci_31_kwota { get => _p_PIT_28.P_31_kwota; set => _p_PIT_28.P_31_kwota = value; }

    internal string _p_Przychody_Przychody_z_dzialalnosci_32_kwota_user { get => _p_PIT_28._p_32_kwota_user; set => _p_PIT_28._p_32_kwota_user = value; }
    internal NullableDecimal _p_Przychody_Przychody_z_dzialalnosci_32_kwota { get => _p_PIT_28.P_32_kwota; set => _p_PIT_28.P_32_kwota = value; }

    internal string _p_Przychody_Przychody_z_dzialalnosci_33_kwota_user { get => _p_PIT_28._p_33_kwota_user; set => _p_PIT_28._p_33_kwota_user = value; }
    internal NullableDecimal _p_Przychody_Przychody_z_dzialalnosci_33_kwota { get => _p_PIT_28.P_33_kwota; set => _p_PIT_28.P_33_kwota = value; }

    internal string _p_Przychody_Przychody_z_dzialalnosci_34_kwota_user { get => _p_PIT_28._p_34_kwota_user; set => _p_PIT_28._p_34_kwota_user = value; }
    internal NullableDecimal _p_Przychody_Przychody_z_dzialalnosci_34_kwota { get => _p_PIT_28.P_34_kwota; set => _p_PIT_28.P_34_kwota = value; }

    /// <summary>
    /// The fields below appear only once the user has set the article 17 flag for business income.
    /// </summary>
    internal bool P_Przychody_z_dzialalnosci_sanacyjne_Visible { get => _p_Przychody_Przychody_z_dzialalnosci_Art17; }
    internal string P_Przychody_z_dzialalnosci_sanacyjne_DisplayText { get => "Przychody opodatkowane według stawki określonej na podstawie art. 17 ustawy (" + _p_PIT_28.P_rodzaj.KtoCo() + ")"; }

    internal string _p_Przychody_Przychody_z_dzialalnosci_sanacyjne_65_zA_user { get => _p_PIT_28._p_65_zA_user; set => _p_PIT_28._p_65_zA_user = value; }
    internal NullableDecimal _p_Przychody_Przychody_z_dzialalnosci_sanacyjne_65_zA { get => _p_PIT_28.P_65_zA; set => _p_PIT_28.P_65_zA = value; }

    internal string _p_Przychody_Przychody_z_dzialalnosci_sanacyjne_66_zA_user { get => _p_PIT_28._p_66_zA_user; set => _p_PIT_28._p_66_zA_user = value; }
    internal NullableDecimal _p_Przychody_Przychody_z_dzialalnosci_sanacyjne_66_zA { get => _p_PIT_28.P_66_zA; set => _p_PIT_28.P_66_zA = value; }

    internal string _p_Przychody_Przychody_z_dzialalnosci_sanacyjne_67_zA_user { get => _p_PIT_28._p_67_zA_user; set => _p_PIT_28._p_67_zA_user = value; }
    internal NullableDecimal _p_Przychody_Przychody_z_dzialalnosci_sanacyjne_67_zA { get => _p_PIT_28.P_67_zA; set => _p_PIT_28.P_67_zA = value; }

    internal string _p_Przychody_Przychody_z_dzialalnosci_sanacyjne_68_zA_user { get => _p_PIT_28._p_68_zA_user; set => _p_PIT_28._p_68_zA_user = value; }
    internal NullableDecimal _p_Przychody_Przychody_z_dzialalnosci_sanacyjne_68_zA { get => _p_PIT_28.P_68_zA; set => _p_PIT_28.P_68_zA = value; }

    internal string _p_Przychody_Przychody_z_dzialalnosci_sanacyjne_69_zA_user { get => _p_PIT_28._p_69_zA_user; set => _p_PIT_28._p_69_zA_user = value; }
    internal NullableDecimal _p_Przychody_Przychody_z_dzialalnosci_sanacyjne_69_zA { get => _p_PIT_28.P_69_zA; set => _p_PIT_28.P_69_zA = value; }

    internal string _p_Przychody_Przychody_z_dzialalnosci_sanacyjne_70_zA_user { get => _p_PIT_28._p_70_zA_user; set => _p_PIT_28._p_70_zA_user = value; }
    internal NullableDecimal _p_Przychody_Przychody_z_dzialalnosci_sanacyjne_70_zA { get => _p_PIT_28.P_70_zA; set => _p_PIT_28.P_70_zA = value; }

    internal string _p_Przychody_Przychody_z_dzialalnosci_sanacyjne_71_zA_user { get => _p_PIT_28._p_71_zA_user; set => _p_PIT_28._p_71_zA_user = value; }
    internal NullableDecimal _p_Przychody_Przychody_z_dzialalnosci_sanacyjne_71_zA { get => _p_PIT_28.P_71_zA; set => _p_PIT_28.P_71_zA = value; }

    internal string _p_Przychody_Przychody_z_dzialalnosci_sanacyjne_72_zA_user { get => _p_PIT_28._p_72_zA_user; set => _p_PIT_28._p_72_zA_user = value; }
    internal NullableDecimal _p_Przychody_Przychody_z_dzialalnosci_sanacyjne_72_zA { get => _p_PIT_28.P_72_zA; set => _p_PIT_28.P_72_zA = value; }

    internal string _p_Przychody_Przychody_z_dzialalnosci_sanacyjne_73_zA_user { get => _p_PIT_28._p_73_zA_user; set => _p_PIT_28._p_73_zA_user = value; }
    internal NullableDecimal _p_Przychody_Przychody_z_dzialalnosci_sanacyjne_73_zA { get => _p_PIT_28.P_73_zA; set => _p_PIT_28.P_73_zA = value; }

    /// <summary>
    /// Same P_rodzaj choice as the business section, but it reads the rental answer from the
    /// matching sub-wizard.
    /// </summary>
    internal bool P_Przychody_z_najmu_Visible
    {
      get
      {
        if (_p_PIT_28.P_rodzaj == Rodzaj.Melsarel)
        {
          return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt);
        }
        else if (_p_PIT_28.P_rodzaj == Rodzaj.Malzonek)
        {
          return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_NajemDzierzawaRyczalt);
        }
        return false;
      }
    }

    internal string P_Przychody_z_najmu_DisplayText { get => "Podaj przychody z najmu, podnajmu, dzierżawy lub podobnych umów (" + _p_PIT_28.P_rodzaj.KtoCo() + ")"; }
    /// <summary>
    /// Shows double the form's P_46_limit. For example, a limit of 100000 reads as "200000 zł".
    /// This text takes the person from the form's Rodzaj, not P_rodzaj.
    /// </summary>
    internal string P_Przychody_z_najmu_46_podwojnyLimit_DisplayText { get => "Chcę skorzystać z limitu " + (_p_PIT_28.P_46_limit * 2m).ToString() + " zł u " + _p_PIT_28.Rodzaj.KogoCzego() + " i potwierdzam, że stosowne oświadczenia zostały złożone przez małżonków u naczelnika urzędu skarbowego"; }

    /// <summary>
    /// The double-limit choice is kept on the form itself, so it is not part of this wizard's XML.
    /// </summary>
    internal bool _p_Przychody_Przychody_z_najmu_46_podwojnyLimit { get => _p_PIT_28.P_46_podwojnyLimit; set => _p_PIT_28.P_46_podwojnyLimit = value; }

    /// <summary>
    /// Shows the single limit, the threshold above which the text says the higher rate applies.
    /// </summary>
    internal string P_Przychody_z_najmu_46_suma_DisplayText { get => "Podaj przychody z najmu, podnajmu, dzierżawy, poddzierżawy lub podobnych umów (wpisz sumę kwot; program uwzględni stawkę 8,5% oraz 12,5% w przypadku nadwyżki ponad " + _p_PIT_28.P_46_limit.ToString() + " zł):"; }

    internal string _p_Przychody_Przychody_z_najmu_46_suma_user { get => _p_PIT_28._p_46_suma_user; set => _p_PIT_28._p_46_suma_user = value; }
    internal NullableDecimal _p_Przychody_Przychody_z_najmu_46_suma { get => _p_PIT_28.P_46_suma; set => _p_PIT_28.P_46_suma = value; }

    /// <summary>
    /// Same P_rodzaj choice again, reading the processed farm products answer.
    /// </summary>
    internal bool P_Przychody_z_produktow_rolnych_Visible
    {
      get
      {
        if (_p_PIT_28.P_rodzaj == Rodzaj.Melsarel)
        {
          return WizardWizard.GetValueFrom<Wizard_SMelsarel, bool>(w => w._p_Przychody_PrzychodyInne_RyczaltProduktyRolne);
        }
        else if (_p_PIT_28.P_rodzaj == Rodzaj.Malzonek)
        {
          return WizardWizard.GetValueFrom<Wizard_SMalzonek, bool>(w => w._p_Przychody_PrzychodyInne_RyczaltProduktyRolne);
        }
        return false;
      }
    }

    internal string P_Przychody_z_produktow_rolnych_DisplayText { get => "Podaj przychody ze sprzedaży przetworzonych produktów rolnych i zwierzęcych (" + _p_PIT_28.P_rodzaj.KtoCo() + ")"; }

    internal string _p_Przychody_Przychody_z_produktow_rolnych_49_user { get => _p_PIT_28._p_49_user; set => _p_PIT_28._p_49_user = value; }
    internal NullableDecimal _p_Przychody_Przychody_z_produktow_rolnych_49 { get => _p_PIT_28.P_49; set => _p_PIT_28.P_49 = value; }

    internal string P_Przychody_z_produktow_rolnych_Art17_DisplayText { get => "(" + _p_PIT_28.P_rodzaj.KtoCo() + ") uzyskał przychody określone przez organ podatkowy na podstawie art. 17 ustawy"; }

    internal string _p_Przychody_Przychody_z_produktow_rolnych_64_user { get => _p_PIT_28._p_64_user; set => _p_PIT_28._p_64_user = value; }
    internal NullableDecimal _p_Przychody_Przychody_z_produktow_rolnych_64 { get => _p_PIT_28.P_64; set => _p_PIT_28.P_64 = value; }

    /// <summary>
    /// Field 64 shows only while the article 17 flag for farm products is set.
    /// </summary>
    internal bool P_Przychody_z_produktow_rolnych_64_Visible { get => _p_Przychody_Przychody_z_produktow_rolnych_Art17; }

    public override string Name { get => "Najem/Działalność - " + _p_PIT_28.P_rodzaj.KtoCo(); }

    /// <summary>
    /// Enabled is derived from the question forms, and the empty setter drops any assignment.
    /// </summary>
    public override bool Enabled { get => questionForms.Any(qf => qf.Enabled); set { } }
    /// <summary>
    /// True while the host's current class model is this wizard's question form, compared with ==.
    /// </summary>
    public override bool Clicked { get => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel()); }

    public override IReadOnlyList<Common.Navigation.IAcSubElement> GetAcSubElements()
    {
      return questionForms;
    }

    public override void Serialize(XmlWriter writer)
    {
      // The position is counted among PIT entries other than UPO and UPOerror. For example, [other
      // PIT_28, UPO, this form] filters to [other, this], which gives 1.
      var pitIndex = _wizards.PitList.Where(p => !(p is UPO) && !(p is UPOerror)).IndexOf(_p_PIT_28);
      writer.WriteStartElement(nameof(Wizard_PIT_28A));
      writer.WriteAttributeString("Form", pitIndex.ToString());
      // bool.ToString gives "True" or "False", and bool.Parse in Deserialize accepts both.
      writer.WriteAttributeString("C", _committed.ToString());

      // Markers are written empty, so the reader sees no end tags for them. A missing marker
      // simply leaves its flag unset on load.
      if (_p_Przychody_Przychody_z_dzialalnosci_Art17)
      {
        writer.WriteStartElement("P_Przychody_z_dzialalnosci_Art17");
        writer.WriteEndElement();
      }
      if (_p_Przychody_Przychody_z_produktow_rolnych_Art17)
      {
        writer.WriteStartElement("P_Przychody_z_produktow_rolnych_Art17");
        writer.WriteEndElement();
      }

      // One attribute per question form, named "QF" plus its index, holds its enabled state.
      writer.WriteStartElement("E");
      {
        for (int i = 0; i < questionForms.Length; i++)
        {
          writer.WriteAttributeString("QF" + i.ToString(), questionForms[i].Enabled.ToString());
        }
      }
      writer.WriteEndElement();
      writer.WriteEndElement();
    }

    public override void Deserialize(XmlReader reader)
    {
      // "C" must be present and parse as a bool, or bool.Parse throws. The "Form" attribute is not
      // read here.
      _committed = bool.Parse(reader.GetAttribute("C"));
      // A self-closing element has no children, and the loop below would read past it into
      // following content.
      if (reader.IsEmptyElement)
        return;

      // The reader starts on this wizard's start tag, so each Read moves to the next child, until
      // this wizard's own end tag appears.
      while (reader.Read())
      {
        if (reader.NodeType == XmlNodeType.Comment)
          continue;

        switch (reader.Name)
        {
          case "P_Przychody_z_dzialalnosci_Art17":
            _p_Przychody_Przychody_z_dzialalnosci_Art17 = true;
            break;
          case "P_Przychody_z_produktow_rolnych_Art17":
            _p_Przychody_Przychody_z_produktow_rolnych_Art17 = true;
            break;
          case "E":
            {
              for (int i = 0; i < questionForms.Length; i++)
              {
                // A missing attribute counts as disabled.
                questionForms[i].Enabled = bool.Parse(reader.GetAttribute("QF" + i.ToString()) ?? "false");
              }
            }
            break;
          // Since the children are all self-closing, the next node with this wizard's name is its
          // end tag, which finishes loading.
          case nameof(Wizard_PIT_28A):
            return;
          default:
            // Any other node name stops loading with an exception that carries the reader and this
            // wizard.
            throw new FieldNotFoundException(reader, (IWizard)this);
        }
      }
    }
  }
}
