using System.Xml.Linq;
using Model.Forms;
using P28 = Model.FormsXsd.PIT28;

namespace Tests.Model;

// Sending a return: GenerateXmlMf fills the XSD classes and SignSerializer writes the XML the
// ministry's gate receives. The code lists must come out as the schema's codes, not enum names.
public class XsdSerializationTests
{
    static readonly XNamespace Pit28 = "http://crd.gov.pl/wzor/2025/10/10/13916/";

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
