/*
 * Saves and restores the PIT_36 wizard's state as XML, and supplies per-field validators that
 * return Polish messages. Serialize writes a Wizard_PIT_36 element. It holds the form's position
 * in the PIT list, the committed flag, an empty marker element for each of two flags that is set,
 * and an E element with one enabled attribute per question form. Deserialize reads that same
 * layout back, so element and attribute names must stay in step between the two. Each validator
 * gathers messages in a list and returns an empty array when the value passes.
 */
namespace Model.WizardsWizard;

using Common;
using Common.Navigation;
using Common.Forms;
using Common.Wizards;
using System.Collections.Generic;
using static Common.Wizards.AWizard;      // EMPTY itd.
using System.Xml;                        // elementy XML
using System.Linq; 
using Model.Forms;

public partial class Wizard_PIT_36 : AWizard
{
    /// <summary>
    /// True when the wizard's current class model equals, by ==, one of this wizard's question
    /// forms.
    /// </summary>
    public override bool Clicked => questionForms.Any(qf => qf == _wizards.GetCurrentClassModel());
    public override IReadOnlyList<IAcSubElement> GetAcSubElements()
    {
        return questionForms;
    }
    public override void Serialize(XmlWriter writer)
    {
        // The position is counted only among entries that are neither UPO nor UPOerror, so such
        // entries earlier in the list do not shift the saved index.
        int i = _wizards.PitList.Where(p => p is not UPO and not UPOerror).IndexOf(_p_PIT_36);
        writer.WriteStartElement("Wizard_PIT_36");
        writer.WriteAttributeString("Form", i.ToString());
        writer.WriteAttributeString("C", _committed.ToString());
        // Marker elements are written only when the flag is true and carry no content. On reading,
        // their presence alone sets the field, so an absent marker leaves the field at its current
        // value.
        if (_p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_121_autorskie)
        {
            writer.WriteStartElement("P_PrawaAutorskie_121_autorskie");
            writer.WriteEndElement();
        }
        if (_p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_183_autorskie)
        {
            writer.WriteStartElement("P_PrawaAutorskieMalzonek_183_autorskie");
            writer.WriteEndElement();
        }
        writer.WriteStartElement("E");
        for (int j = 0; j < questionForms.Length; j++)
        {
            // Attributes are named QF0, QF1 and so on in array order. Deserialize matches them by
            // the same index, so reordering questionForms changes which form receives which saved
            // state.
            writer.WriteAttributeString($"QF{j}", questionForms[j].Enabled.ToString());
        }
        writer.WriteEndElement();
        writer.WriteEndElement();
    }
    public override void Deserialize(XmlReader reader)
    { // reader: XmlReader
        // bool.Parse throws if the C attribute is missing or is not a boolean string, so a file
        // without it cannot be loaded.
        _committed = bool.Parse(reader.GetAttribute("C")!);
        // A self-closing Wizard_PIT_36 has no children and no end tag, so reading on would consume
        // the following sibling nodes.
        if (reader.IsEmptyElement) return;
        while (reader.Read())
        {
            if (reader.NodeType == XmlNodeType.Comment) continue;
            // E and the markers are written with no content, so they are self-closing. The only
            // end tag met is Wizard_PIT_36's, which ends the loop; any other non-comment node name
            // throws.
            switch (reader.Name)
            {
                case "P_PrawaAutorskie_121_autorskie":
                    _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskie_121_autorskie = true;
                    continue;
                case "P_PrawaAutorskieMalzonek_183_autorskie":
                    _p_Prawa_autorskie_i_inne_prawa_PrawaAutorskieMalzonek_183_autorskie = true;
                    continue;
                case "E":
                    for (int i = 0; i < questionForms.Length; i++)
                        questionForms[i].Enabled = bool.Parse(reader.GetAttribute($"QF{i}") ?? "false");
                    continue;
                case "Wizard_PIT_36":
                    return;
            }
            throw new FieldNotFoundException(reader, this);
        }
    }
    internal string[] _p_Praca_Praca_77_zPIT11_Validate()
    {
var r = new List<string>();
// Zero passes this check, which fits the second message asking for 0 when there was no income.
// Both checks run, so one value can yield two messages.
if (!(_p_PIT_36.P_77_zPIT11 >= 0)) r.Add("Kwota powinna być większa od 0");
if (EMPTY(_p_PIT_36.P_77_zPIT11)) r.Add("Kwota przychodów musi zostać uzupełniona. Jeśli Melsarel nie osiągnął przychodów należy wpisać 0 (zero)");
return r.ToArray();
    }
    internal string[] _p_Praca_Praca_81_zPIT11_Validate()
    {
var r = new List<string>();
if (!(_p_PIT_36.P_81_zPIT11 >= 0)) r.Add("Kwota powinna być większa od 0");
if (EMPTY(_p_PIT_36.P_81_zPIT11)) r.Add("Kwota pobranych przez płatników zaliczek na podatek musi zostać uzupełniona. Jeśli Melsarel nie miał pobieranych zaliczek należy wpisać 0 (zero)");
return r.ToArray();
    }
    internal string[] _p_Praca_PracaMalzonek_139_zPIT11_Validate()
    {
var r = new List<string>();
if (!(_p_PIT_36.P_139_zPIT11 >= 0)) r.Add("Kwota powinna być większa od 0");
if (EMPTY(_p_PIT_36.P_139_zPIT11)) r.Add("Kwota przychodów musi zostać uzupełniona. Jeśli Małżonek nie osiągnął przychodów należy wpisać 0 (zero)");
return r.ToArray();
    }
    internal string[] _p_Praca_PracaMalzonek_143_zPIT11_Validate()
    {
var r = new List<string>();
if (!(_p_PIT_36.P_143_zPIT11 >= 0)) r.Add("Kwota powinna być większa od 0");
if (EMPTY(_p_PIT_36.P_143_zPIT11)) r.Add("Kwota pobranych przez płatników zaliczek na podatek musi zostać uzupełniona. Jeśli Małżonek nie miał pobieranych zaliczek należy wpisać 0 (zero)");
return r.ToArray();
    }
    internal string[] _p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_rozlicza_PIT11A_Validate()
    {
var r = new List<string>();
// The PIT-11A/PIT-40A choice is demanded only when P_84 is non-zero. With P_84 = 0, no message is
// given whatever the two flags hold.
if (!(_p_PIT_36.P_84 == 0) && !_p_PIT_36.P_86_rozlicza_PIT11A && !_p_PIT_36.P_86_rozlicza_PIT40A)
    r.Add("Należy wybrać rozliczenie PIT-11A lub PIT-40A.");
return r.ToArray();
    }
    internal string[] _p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_zPIT11A_Validate()
    {
var r = new List<string>();
// A message is returned whenever this amount is empty, with no dependence on the rozlicza flags.
if (EMPTY(_p_PIT_36.P_86_zPIT11A)) r.Add("W przypadku PIT-11A należy wpisać kwotę zaliczki na podatek z pola PIT-11A poz. 37, a kwota z PIT-40A/11A poz. 57 nie jest brana pod uwagę podczas wypełniania PITów rocznych. Pozostaw to pole puste.");
return r.ToArray();
    }
    internal string[] _p_Renty__emerytury__zasilki_macierzynskie_RentyEmerytury_86_zPIT40A_Validate()
    {
var r = new List<string>();
if (EMPTY(_p_PIT_36.P_86_zPIT40A)) r.Add("W przypadku PIT-40A należy wpisać kwotę zaliczki na podatek z pola PIT-40A poz. 57, a kwota z PIT-40A/11A poz. 37 nie jest brana pod uwagę podczas wypełniania PITów rocznych. Pozostaw to pole puste.");
return r.ToArray();
    }
    internal string[] _p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_rozlicza_PIT11A_Validate()
    {
var r = new List<string>();
// As for the taxpayer, the choice is demanded only when P_146 is non-zero.
if (!(_p_PIT_36.P_146 == 0) && !_p_PIT_36.P_148_rozlicza_PIT11A && !_p_PIT_36.P_148_rozlicza_PIT40A)
    r.Add("Należy wybrać rozliczenie PIT-11A lub PIT-40A.");
return r.ToArray();
    }
    internal string[] _p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_zPIT11A_Validate()
    {
var r = new List<string>();
if (EMPTY(_p_PIT_36.P_148_zPIT11A)) r.Add("W przypadku PIT-11A należy wpisać kwotę zaliczki na podatek z pola PIT-11A poz. 37_Zaliczka, a kwota z PIT-40A/11A poz. 57_Zaliczka nie jest brana pod uwagę podczas wypełniania PITów rocznych. Pozostaw to pole puste.");
return r.ToArray();
    }
    internal string[] _p_Renty__emerytury__zasilki_macierzynskie_RentyEmeryturyMalzonek_148_zPIT40A_Validate()
    {
var r = new List<string>();
if (EMPTY(_p_PIT_36.P_148_zPIT40A)) r.Add("W przypadku PIT-40A należy wpisać kwotę zaliczki na podatek z pola PIT-40A poz. 57_Zaliczka, a kwota z PIT-40A/11A poz. 37_Zaliczka nie jest brana pod uwagę podczas wypełniania PITów rocznych. Pozostaw to pole puste.");
return r.ToArray();
    }
    internal string[] QuestionForm_PIT_36_Dzialy_specjalne_produkcji_rolnej_DSPRmelsarelZaliczkiSposob_Validate()
    {
var r = new List<string>();
// None means no payment method was chosen; any other value passes.
if(_p_PIT_36.P_97sposob== MiesięczneKwartalneOptional.None ) r.Add("Należy wybrać sposób w jaki zaliczki były odprowadzane");
return r.ToArray();
    }
    internal string[] QuestionForm_PIT_36_Dzialy_specjalne_produkcji_rolnej_DSPRmalzonekZaliczkiSposob_Validate()
    {
var r = new List<string>();
// Same rule as for the taxpayer, applied to the spouse's P_159sposob.
if(_p_PIT_36.P_159sposob== MiesięczneKwartalneOptional.None ) r.Add("Należy wybrać sposób w jaki zaliczki były odprowadzane");
return r.ToArray();
    }
}
