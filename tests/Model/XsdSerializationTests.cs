using System.Xml.Linq;
using Model.Forms;
using Model.FormsXsd.SharedV12;
using P28 = Model.FormsXsd.PIT28;
using P37 = Model.FormsXsd.PIT37;

namespace Tests.Model;

// Sending a return: GenerateXmlMf fills the XSD classes and SignSerializer writes the XML the
// ministry's gate receives. The code lists must come out as the schema's codes, not enum names.
public class XsdSerializationTests
{
    static readonly XNamespace Pit37 = "http://crd.gov.pl/wzor/2025/10/03/13898/";
    static readonly XNamespace Pit28 = "http://crd.gov.pl/wzor/2025/10/10/13916/";
    static readonly XNamespace Podpis = "http://e-deklaracje.mf.gov.pl/Repozytorium/Definicje/Podpis/";

    [Fact]
    public void Pit37SignedXmlCarriesHeaderTaxpayerAndAmounts()
    {
        var deklaracja = new P37.Deklaracja
        {
            Naglowek = new P37.TNaglowek
            {
                KodFormularza = new P37.TNaglowekKodFormularza(),
                WariantFormularza = P37.TNaglowekWariantFormularza.Item31,
                CelZlozenia = new P37.TNaglowekCelZlozenia { Value = TCelZlozenia.Item1 },
                Rok = "2025",
                KodUrzedu = TKodUS1.Item1435,
            },
            Podmiot1 = new P37.DeklaracjaPodmiot1
            {
                OsobaFizyczna = new P37.TIdentyfikatorOsobyFizycznej1
                {
                    PESEL = "44051401359", ImiePierwsze = "JAN", Nazwisko = "KOWALSKI",
                    DataUrodzenia = new P37.TIdentyfikatorOsobyFizycznej1DataUrodzenia { Value = new DateTime(1944, 5, 14) },
                },
            },
            PozycjeSzczegolowe = new P37.DeklaracjaPozycjeSzczegolowe { P_9 = P37.TWyborSposobu.Item1, P_52 = 85000.50m },
            Pouczenia = 1,
        };

        var xml = XDocument.Parse(new SignSerializer(typeof(P37.Deklaracja)).SerializeAndSign(deklaracja, 1234.56m));

        var root = xml.Root!;
        Assert.Equal(Pit37 + "Deklaracja", root.Name);
        var naglowek = root.Element(Pit37 + "Naglowek")!;
        var kod = naglowek.Element(Pit37 + "KodFormularza")!;
        Assert.Equal(("PIT-37", "PIT-37 (31)"), (kod.Value, (string)kod.Attribute("kodSystemowy")!));
        Assert.Equal("31", naglowek.Element(Pit37 + "WariantFormularza")!.Value);
        Assert.Equal("1", naglowek.Element(Pit37 + "CelZlozenia")!.Value);
        Assert.Equal("1435", naglowek.Element(Pit37 + "KodUrzedu")!.Value);
        Assert.Equal("44051401359", root.Element(Pit37 + "Podmiot1")!.Descendants(Pit37 + "PESEL").Single().Value);
        var pozycje = root.Element(Pit37 + "PozycjeSzczegolowe")!;
        Assert.Equal(("1", "85000.50"), (pozycje.Element(Pit37 + "P_9")!.Value, pozycje.Element(Pit37 + "P_52")!.Value));
        var podpis = root.Element(Podpis + "DaneAutoryzujace")!;
        Assert.Equal(("44051401359", "1234.56"), (podpis.Element(Podpis + "PESEL")!.Value, podpis.Element(Podpis + "Kwota")!.Value));
    }

    // The PIT-28 positions stand in four pieces of one class; the schema wants them in sequence.
    [Fact]
    public void Pit28PositionsAreWrittenInSchemaSequence()
    {
        var deklaracja = new P28.Deklaracja
        {
            Naglowek = new P28.TNaglowek { KodFormularza = new P28.TNaglowekKodFormularza(), CelZlozenia = new P28.TNaglowekCelZlozenia(), Rok = "2025" },
            Podmiot1 = new P28.DeklaracjaPodmiot1
            {
                OsobaFizyczna = new P28.TIdentyfikatorOsobyFizycznej1
                {
                    NIP = "1234563218", ImiePierwsze = "ANNA", Nazwisko = "NOWAK",
                    DataUrodzenia = new P28.TIdentyfikatorOsobyFizycznej1DataUrodzenia { Value = new DateTime(1980, 1, 2) },
                },
            },
            PozycjeSzczegolowe = new P28.DeklaracjaPozycjeSzczegolowe { P_254 = 4, P_211 = 3, P_133 = 2, P_56 = 1 },
        };

        var xml = XDocument.Parse(new SignSerializer(typeof(P28.Deklaracja)).SerializeAndSign(deklaracja, 0m));

        var pozycje = xml.Root!.Element(Pit28 + "PozycjeSzczegolowe")!.Elements().Select(e => e.Name.LocalName)
            .Where(n => n is "P_56" or "P_133" or "P_211" or "P_254");
        Assert.Equal(["P_56", "P_133", "P_211", "P_254"], pozycje);
    }
}
