using System.Xml.Linq;
using Common;
using Common.Forms;
using Model.Forms;

namespace Tests.Model;

// A return sent to the ministry names its tax payer by the identifier the payer chose: a payer
// with both numbers who chose PESEL is a PESEL (and no NIP) in the main form and in every annex
// that carries the payer (PIT/O, PIT/D, PIT-2K), and their pages tick the PESEL box.
public class PayerIdentifierXmlTests
{
    static readonly XNamespace Ns = "http://crd.gov.pl/wzor/2025/10/03/13898/";

    [Fact]
    public void PeselPayerIsAPeselInTheReturnAndItsAnnexes()
    {
        var pit = Pit37XmlTests.FilledPit37();
        pit.P_1_NIP = "5261040828";
        foreach (var annex in new[] { FormName.PITO, FormName.PITD, FormName.PIT2K })
            pit._form.LoadAttachment(FormName.PIT37, annex, Rodzaj.Melsarel);
        // The housing investment PIT-2K copies from PIT/D (kind, amounts, the loan's year).
        pit._PIT_D.P_10_RodzajInwestycji = PIT_D.P_10_RodzajInwestycji_radio.Option_1;
        (pit._PIT_D.P_10_KwotaInwestycji, pit._PIT_D.P_10_KwotaFaktur, pit._PIT_D.P_10_KwotaKredytu) =
            (Amount(100000), Amount(90000), Amount(80000));
        pit._PIT_D.P_10_RokKredytu = new NullableDateTime(2004, 1, 1);
        pit.ClearCache();

        var root = XDocument.Parse(pit.GenerateXmlMf(1234.56m, Pit37XmlTests.Countries)).Root!;

        var annexes = root.Element(Ns + "Zalaczniki")!.Elements().ToList();
        Assert.Equal(["Zalacznik_PIT_O", "Zalacznik_PIT_D", "Zalacznik_PIT-2K"], annexes.Select(a => a.Name.LocalName));
        Assert.All(annexes.Prepend(root.Element(Ns + "Podmiot1")!), payer => Assert.Equal("PESEL 44051401359",
            string.Join(", ", payer.Descendants().Where(e => e.Name.LocalName is "PESEL" or "NIP").Select(e => $"{e.Name.LocalName} {e.Value}"))));
        Assert.All(new IPage[] { pit.Pages[0], pit._PIT_O[0].Pages[0], pit._PIT_D.Pages[0], pit._PIT_2K.Pages[0] }, page =>
            Assert.Equal("1_s:NIP false, 1_s:Pesel true", string.Join(", ",
                page.GetPage().Where(f => f.FieldDisplay.Name.StartsWith("1_s:")).Select(f => $"{f.FieldDisplay.Name} {f.Value}"))));
    }

    static NullableDecimal Amount(decimal value) => new(FieldType.Currency, value);
}
