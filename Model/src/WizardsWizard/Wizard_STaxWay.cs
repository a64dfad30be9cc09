/*
 * Holds the answers of the settlement-method section as internal string fields with defaults,
 * works out from them which correction questions are visible, and saves and restores them as XML.
 * QuestionForm_STaxWay_Sposob_rozliczenia reads and writes these fields directly. Commit, Rollback
 * and ClearData report to the shared IInternalWizard, which regenerates the PIT list and clears
 * its cache. The _committed flag is set by Commit and saved with the data, and it decides whether
 * Rollback and ClearData regenerate anything.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Common;
using Common.Custom;
using Common.Forms;
using Common.Navigation;
using Common.Wizards;
using Model.Wizard;

namespace Model.WizardsWizard
{
  //C# {!code_po:ads!}

  //C# {!code_po:cs3!}
  //C# <WizardModelSectionClass tekst="Sposób rozliczenia ">;
  //C# "Wizard_" second="Tax, Way" third="STax, Way"
  public class Wizard_STaxWay : AWizard
  {
    /// <summary>
    /// Shared with the question form, which calls it for navigation, cache clearing and edit mode.
    /// </summary>
    internal IInternalWizard _wizards;
    private WizardWizard _wizardWizard;
    /// <summary>
    /// Saved as attribute C. While it is false, Rollback and ClearData only reset the current
    /// sub-wizard and skip regeneration.
    /// </summary>
    private bool _committed;
    //C# <SelectablePages_Fields_def_P>;
    internal string _p_Sposob_rozliczenia_WybierzSposobRozliczenia_SposobZlozenia = "Indywidualnie"; // {!code_fields_2:a!}
    /// <summary>
    /// Replaces the form created by the constructor with the given one. The section then has
    /// exactly that one form, and Serialize writes its flag as QF0.
    /// </summary>
    public void SetQuestionForm(TaxWay taxWay)
    {
      questionForms = new AQuestionForm[]
      {
        taxWay,
      };
    }

    //C# </SelectablePages_Fields_def_P>;

    internal WizardWizard WizardWizard => _wizardWizard ?? (_wizardWizard = _wizards as WizardWizard);
    /// <summary>
    /// These defaults apply until SetValue or Deserialize overwrite them. A field set to null or
    /// empty is not serialized, so after a reload it comes back as its default.
    /// </summary>
    internal string _p_Sposob_rozliczenia_CzyKorektaDeklaracji_CelZlozenia = "Zlozenie"; // {!code_fields_2:b!}
    internal string _p_Sposob_rozliczenia_JakaPrzyczynaKorekty_RodzajKorekty = "Normalna"; // {!code_fields_2:c!}
    /// <summary>
    /// Serialize compares against this value and writes the field only when it differs.
    /// </summary>
    internal string _p_Sposob_rozliczenia_PodajPrzyczyneKorekty_PrzyczynaKorekty = "KOREKTA DEKLARACJI"; // {!code_fields_2:d!}
    //C# <cs_special_fields_Wizard>;
    internal bool P_JakaPrzyczynaKorekty_Visible => _p_Sposob_rozliczenia_CzyKorektaDeklaracji_CelZlozenia == "Korekta"; // {!code_04:lm!}
    //C# </cs_special_fields_Wizard>;

    public Wizard_STaxWay(IInternalWizard wizards)
    {
      _wizards = wizards;
      // The form is given this wizard so that it can read and write the fields above.
      questionForms = new AQuestionForm[]
      {
        new QuestionForm_STaxWay_Sposob_rozliczenia(this),
      };
    }

    public override void Commit(Customization customization)
    {
      // Set before the shared wizard resets the sub-wizard, regenerates the PIT list and clears
      // its cache, in that order.
      _committed = true;
      _wizards.SetCurrentSubWizardModel(null);
      _wizards.GeneratePitList();
      _wizards.ClearCache();
    }

    public override void Rollback()
    {
      _wizards.SetCurrentSubWizardModel(null);
      // Before any commit, regeneration and cache clearing are skipped. The field values are not
      // reset here either way.
      if (!_committed)
      {
        return;
      }
      //C# <ActionTag_Rollback_Realize>;
      //C# </ActionTag_Rollback_Realize>;
      _wizards.GeneratePitList();
      _wizards.ClearCache();
    }

    public override void ClearData()
    {
      _wizards.SetCurrentSubWizardModel(null);
      // Same committed check as Rollback: an uncommitted section only resets the current
      // sub-wizard.
      if (!_committed)
      {
        return;
      }
      //C# <ActionTag_ClearData_Realize>;
      //C# </ActionTag_ClearData_Realize>;
      _wizards.GeneratePitList();
      _wizards.ClearCache();
    }

    //C# <cs_special_others_Wizard>;
    internal bool P_PodajPrzyczyneKorekty_Visible => _p_Sposob_rozliczenia_CzyKorektaDeklaracji_CelZlozenia == "Korekta" && _p_Sposob_rozliczenia_JakaPrzyczynaKorekty_RodzajKorekty == "UnikanieOpodatkowania"; // {!code_04:nv!}
    //C# </cs_special_others_Wizard>;

    //C# {!code_po:ape!}
    //C# <AcElementIWizard.>;
    //C# <AcElementIWizard.Name>;
    public override string Name => "Sposób rozliczenia"; // {!code_15:ee!}
    //C# </AcElementIWizard.Name>;

    //C# <AcElementIWizard.Enabled>;
    public override bool Enabled
    {
      get
      {
        return questionForms.Any(qf => qf.Enabled); // {!code_17:ba!}
      }
      set
      {
      }
    }
    //C# </AcElementIWizard.Enabled>;

    //C# <AcElementIWizard.Clicked>;
    public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel()); // {!code_16:ba!}
    //C# </AcElementIWizard.Clicked>;

    //C# <AcElementIWizard.GetAcSubElements>;
    public override IReadOnlyList<IAcSubElement> GetAcSubElements()
    {
      return questionForms;
    }
    //C# </AcElementIWizard.GetAcSubElements>;

    //C# </AcElementIWizard.>;

    //C# <IWizard.>;

    //C# <SelectablePages_Serialize_P>;
    public override void Serialize(XmlWriter writer)
    {
      // Writes a Wizard_STaxWay element. It holds the committed flag as attribute C, then each
      // answer only when it holds a value, then an E element with one QFn attribute per form's
      // Enabled flag.
      writer.WriteStartElement("Wizard_STaxWay");
      // bool.ToString gives True or False, which bool.Parse in Deserialize reads back.
      writer.WriteAttributeString("C", _committed.ToString());

      //C# <SelectablePages_Serialize_Subpage_P>;
      //C# <cs_Serialize_Simple_Wizard>;
      if (!string.IsNullOrEmpty(_p_Sposob_rozliczenia_WybierzSposobRozliczenia_SposobZlozenia)) // {!code_fields_1:ba!}
      {
        // Null or empty choices are left out. On reading, a missing element leaves the field at
        // its initializer default, so a choice cleared to null comes back as Indywidualnie.
        writer.WriteElementString("P_WybierzSposobRozliczenia_SposobZlozenia", _p_Sposob_rozliczenia_WybierzSposobRozliczenia_SposobZlozenia); // {!code_fields_1:aa!}
      }
      if (!string.IsNullOrEmpty(_p_Sposob_rozliczenia_CzyKorektaDeklaracji_CelZlozenia)) // {!code_fields_1:bb!}
      {
        writer.WriteElementString("P_CzyKorektaDeklaracji_CelZlozenia", _p_Sposob_rozliczenia_CzyKorektaDeklaracji_CelZlozenia); // {!code_fields_1:ab!}
      }
      if (!string.IsNullOrEmpty(_p_Sposob_rozliczenia_JakaPrzyczynaKorekty_RodzajKorekty)) // {!code_fields_1:cb!}
      {
        writer.WriteElementString("P_JakaPrzyczynaKorekty_RodzajKorekty", _p_Sposob_rozliczenia_JakaPrzyczynaKorekty_RodzajKorekty); // {!code_fields_1:ac!}
      }
      // Unlike the other fields, the reason is compared with its default instead of being checked
      // for empty, so the default text is never written.
      if (_p_Sposob_rozliczenia_PodajPrzyczyneKorekty_PrzyczynaKorekty != "KOREKTA DEKLARACJI") // {!code_fields_1:db!}
      {
        writer.WriteElementString("P_PodajPrzyczyneKorekty_PrzyczynaKorekty", _p_Sposob_rozliczenia_PodajPrzyczyneKorekty_PrzyczynaKorekty); // {!code_fields_1:ad!}
      }
      //C# </cs_Serialize_Simple_Wizard>;
      //C# </SelectablePages_Serialize_Subpage_P>;
      writer.WriteStartElement("E");
      for (int i = 0; i < questionForms.Length; i++)
      {
        writer.WriteAttributeString("QF" + i, questionForms[i].Enabled.ToString());
      }
      writer.WriteEndElement();
      writer.WriteEndElement();
    }
    //C# </SelectablePages_Serialize_P>;

    //C# <SelectablePages_Deserialize_P>;
    public override void Deserialize(XmlReader reader)
    {
      // C is read before the empty-element check, because an element with no children still
      // carries it. The attribute must be present, since bool.Parse throws on null.
      _committed = bool.Parse(reader.GetAttribute("C")); // {!code_fields_2:aa!}
      //C# <CheckEmptyElement>;
      if (reader.IsEmptyElement)
      {
        return;
      }
      //C# </CheckEmptyElement>;

      while (reader.Read())
      {
        // Comment nodes between the children are skipped.
        if (reader.NodeType == XmlNodeType.Comment)
        {
          continue; // {!code_fields_2:d!}
        }
        string name = reader.Name;
        switch (name)
        {
          //C# <SelectablePages_Deserialize_Subpage>;
          //C# <cs_Deserialize_Simple_Wizard>;
          case "P_WybierzSposobRozliczenia_SposobZlozenia":
            // ReadString returns the element's text, and the loop's next Read moves on from there.
            _p_Sposob_rozliczenia_WybierzSposobRozliczenia_SposobZlozenia = reader.ReadString();
            break;
          case "P_CzyKorektaDeklaracji_CelZlozenia":
            _p_Sposob_rozliczenia_CzyKorektaDeklaracji_CelZlozenia = reader.ReadString();
            break;
          case "P_JakaPrzyczynaKorekty_RodzajKorekty":
            _p_Sposob_rozliczenia_JakaPrzyczynaKorekty_RodzajKorekty = reader.ReadString();
            break;
          case "P_PodajPrzyczyneKorekty_PrzyczynaKorekty":
            _p_Sposob_rozliczenia_PodajPrzyczyneKorekty_PrzyczynaKorekty = reader.ReadString();
            break;
          //C# </cs_Deserialize_Simple_Wizard>;
          //C# </SelectablePages_Deserialize_Subpage>;
          case "E":
            for (int i = 0; i < questionForms.Length; i++)
            {
              // A missing QFn attribute counts as false, so data saved with fewer forms leaves the
              // remaining forms disabled.
              questionForms[i].Enabled = bool.Parse(reader.GetAttribute("QF" + i) ?? "false");
            }
            break;
          // Reached at the section's closing tag, where reading stops with the reader positioned
          // on that tag.
          case "Wizard_STaxWay":
            return;
          default:
            // Any other node name stops loading with FieldNotFoundException.
            throw new FieldNotFoundException(reader, this);
        }
      }
    }
    //C# </SelectablePages_Deserialize_P>;

    //C# </IWizard.>;

    //C# {!code_po:ddd!}
    internal string[] _p_Sposob_rozliczenia_WybierzSposobRozliczenia_SposobZlozenia_Validate()
    {
      // Returns an empty array when the choice is Indywidualnie, Wspolnie, ZeZmarlym or
      // SamotneMatki, and one message otherwise. The message case covers a choice cleared to null
      // by SetValue or unknown text loaded from XML.
      List<string> results = new List<string>();
      //C# <Required>;
      bool valid_Sposob_rozliczenia_WybierzSposobRozliczenia_SposobZlozenia = false;
      if (_p_Sposob_rozliczenia_WybierzSposobRozliczenia_SposobZlozenia == "Indywidualnie" || _p_Sposob_rozliczenia_WybierzSposobRozliczenia_SposobZlozenia == "Wspolnie" || _p_Sposob_rozliczenia_WybierzSposobRozliczenia_SposobZlozenia == "ZeZmarlym" || _p_Sposob_rozliczenia_WybierzSposobRozliczenia_SposobZlozenia == "SamotneMatki")
      {
        valid_Sposob_rozliczenia_WybierzSposobRozliczenia_SposobZlozenia = true; // {!code_valid:aa!}
      }
      else
      {
        results.Add("Wybierz, czy rozliczasz się indywidualnie, wspólnie z małżonkiem, jako wdowiec/wdowa lub samotny rodzic"); // {!code_valid_error:aa!}
      }
      //C# </Required>;

      //C# <cs_Validate_Postprocessing_Wizard>;
      //C# </cs_Validate_Postprocessing_Wizard>;

      return results.ToArray(); // {!code_valid_ac:a!}
    }
  }
}
