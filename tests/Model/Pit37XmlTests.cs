using System.Xml.Linq;
using Common;
using Common.Forms;
using Common.Geography;
using Model;
using Model.Forms;

namespace Tests.Model;

// Sending a return starts with GenerateXmlMf: a PIT-37 opened and filled through the model gives
// the ministry's XML with the form's header, the tax payer and the amounts (52, the employment
// income from PIT-11, and 54, that income less the costs 53, none here).
public class Pit37XmlTests
{
    static readonly XNamespace Ns = "http://crd.gov.pl/wzor/2025/10/03/13898/";
    static readonly XNamespace Podpis = "http://e-deklaracje.mf.gov.pl/Repozytorium/Definicje/Podpis/";

    internal static PIT_37 FilledPit37()
    {
        var model = new AFModel(ApplicationMode.ActiveForm);
        var pit = Assert.IsType<PIT_37>(model.forms.LoadPit(FormName.PIT37, Rodzaj.Melsarel, true));
        pit.P_1_s = MelsarelCheck.Pesel;
        pit.P_1_Pesel = "44051401359";
        pit.MelsarelNazwisko = "KOWALSKI";
        pit.MelsarelImie = "JAN";
        pit.MelsarelDataUrodzenia = new NullableDateTime(1944, 5, 14);
        pit.MelsarelUrzadSkarbowy = "1435";
        pit.MelsarelKraj = "PL";
        pit.MelsarelWojewodztwo = "MAZOWIECKIE";
        pit.MelsarelPowiat = "WARSZAWA";
        pit.MelsarelGmina = "WARSZAWA";
        pit.MelsarelMiejscowosc = "WARSZAWA";
        pit.MelsarelNrDomu = "1";
        pit.MelsarelKodPocztowy = "00-001";
        pit.P_9 = SposobZlozenia.Indywidualnie;
        pit.P_52_zPIT11 = new NullableDecimal(FieldType.Currency, 85000.50m);
        pit.ClearCache();
        return pit;
    }

    internal static List<Kraj> Countries => [new Kraj { Name = "POLSKA", Code = "PL" }];

    [Fact]
    public void GenerateXmlMf_GivesHeaderTaxpayerAndAmounts()
    {
        var xml = XDocument.Parse(FilledPit37().GenerateXmlMf(1234.56m, Countries));

        var root = xml.Root!;
        Assert.Equal(Ns + "Deklaracja", root.Name);
        var naglowek = root.Element(Ns + "Naglowek")!;
        var kod = naglowek.Element(Ns + "KodFormularza")!;
        Assert.Equal(("PIT-37", "PIT-37 (31)"), (kod.Value, (string)kod.Attribute("kodSystemowy")!));
        Assert.Equal("1435", naglowek.Element(Ns + "KodUrzedu")!.Value);
        var osoba = root.Element(Ns + "Podmiot1")!;
        Assert.Equal(("44051401359", "KOWALSKI"), (osoba.Descendants(Ns + "PESEL").Single().Value, osoba.Descendants(Ns + "Nazwisko").Single().Value));
        var pozycje = root.Element(Ns + "PozycjeSzczegolowe")!;
        Assert.Equal(("85000.50", "85000.50"), (pozycje.Element(Ns + "P_52")!.Value, pozycje.Element(Ns + "P_54")!.Value));
        var podpis = root.Element(Podpis + "DaneAutoryzujace")!;
        Assert.Equal(("44051401359", "1234.56"), (podpis.Element(Podpis + "PESEL")!.Value, podpis.Element(Podpis + "Kwota")!.Value));
    }

    // A child on PIT/O without a PESEL is named and dated; one left without the date stops the XML
    // with the date asked for, instead of leaving the child out of the return.
    [Fact]
    public void ChildWithoutPeselAndBirthDateStopsTheXml()
    {
        var pit = FilledPit37();
        pit._form.LoadAttachment(FormName.PIT37, FormName.PITO, Rodzaj.Melsarel);
        var pitO = pit._PIT_O[0];
        (pitO.P_E_1_BrakPesel, pitO.P_E_1_Imie, pitO.P_E_1_Nazwisko) = (true, "ANNA", "KOWALSKA");
        pit.ClearCache();

        var error = Assert.Throws<ArgumentException>(() => pit.GenerateXmlMf(1234.56m, Countries));
        Assert.Contains("Uzupełnij datę urodzenia", error.Message);
    }

    // An amount typed on the form page without its leading zero, ",50", is fifty groszy, not fifty
    // złoty, in what is sent.
    [Fact]
    public void AnAmountTypedWithoutItsLeadingZeroReachesTheXmlAsAFraction()
    {
        var pit = FilledPit37();
        pit.Pages[1].SetValue("62", ",50");

        var pozycje = XDocument.Parse(pit.GenerateXmlMf(1234.56m, Countries)).Root!.Element(Ns + "PozycjeSzczegolowe")!;
        Assert.Equal("0.50", pozycje.Element(Ns + "P_62")!.Value);
    }
}
