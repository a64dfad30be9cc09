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
    static PIT_38 Load()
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
        return pit;
    }

    [Fact]
    public void FirstReturnWithoutCorrectionKindGivesXmlWithoutP7()
    {
        var pit = Load();
        pit.ClearCache();

        var xml = XDocument.Parse(pit.GenerateXmlMf(0m, Pit37XmlTests.Countries));

        var pozycje = xml.Root!.Elements().Single(e => e.Name.LocalName == "PozycjeSzczegolowe");
        Assert.DoesNotContain(pozycje.Elements(), e => e.Name.LocalName == "P_7");
    }

    // The amount to pay (51) and the overpayment (52) exclude each other: both typed in stop the
    // XML with the reason, as PIT-37 does for its 142 and 143.
    [Fact]
    public void PaymentAndOverpaymentBothTypedStopTheXml()
    {
        var pit = Load();
        (pit.P_51, pit.P_52) = (new NullableDecimal(FieldType.Currency, 100), new NullableDecimal(FieldType.Currency, 50));
        pit.ClearCache();

        var error = Assert.Throws<ArgumentException>(() => pit.GenerateXmlMf(0m, Pit37XmlTests.Countries));
        Assert.Contains("(pole 51) oraz nadpłaty (pole 52)", error.Message);
    }
}
