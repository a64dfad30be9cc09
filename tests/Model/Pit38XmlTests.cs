using System.Xml.Linq;
using Common;
using Common.Forms;
using Model;
using Model.Forms;

namespace Tests.Model;

// A PIT-38 that is no correction has no correction kind (field 7): its XML leaves P_7 out, as the
// schema allows, instead of stopping on the empty field.
public class Pit38XmlTests
{
    [Fact]
    public void FirstReturnWithoutCorrectionKindGivesXmlWithoutP7()
    {
        var model = new AFModel(ApplicationMode.ActiveForm);
        var pit = Assert.IsType<PIT_38>(model.forms.LoadPit(FormName.PIT38, Rodzaj.Melsarel, true));
        pit.P_1_s = MelsarelCheck.Pesel;
        pit.MelsarelPESEL = "44051401359";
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
        pit.ClearCache();

        var xml = XDocument.Parse(pit.GenerateXmlMf(0m, Pit37XmlTests.Countries));

        var pozycje = xml.Root!.Elements().Single(e => e.Name.LocalName == "PozycjeSzczegolowe");
        Assert.DoesNotContain(pozycje.Elements(), e => e.Name.LocalName == "P_7");
    }
}
