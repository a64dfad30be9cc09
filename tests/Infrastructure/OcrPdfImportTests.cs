using System.Globalization;
using System.Text;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsSteps;
using Microsoft.Extensions.DependencyInjection;
using Tests.WebApi;
using UglyToad.PdfPig.Content;
using UglyToad.PdfPig.Core;
using UglyToad.PdfPig.Fonts.Standard14Fonts;
using UglyToad.PdfPig.Writer;

namespace Tests.Infrastructure;

// OCR: on the income step the user adds a PIT-11 from a PDF file: the app's IPdfService sends it to
// the web API stand-in's OCR, and the fields read go into the sub-wizard as DesktopPdfStepViewModel hands
// them on, which opens the PIT-11 filled with them. (The income step's own view is not in the build yet.)
[Collection("WSClient")]
public class OcrPdfImportTests(WebApiHost host)
{
    [Fact]
    public async Task Pit11ReadFromAFileOpensFilledWithItsFields()
    {
        await using var provider = EpitImportTests.AppServices(host);
        var flow = await EpitImportTests.IncomeStepAsync(provider);
        flow.PrepareSubWizard("OpcjeDodawania:PDF");
        // The stand-in reads a document given as the "field = value" lines OCR results are kept in.
        var document = Encoding.UTF8.GetBytes("FormName = PIT-11\n12 = 44051401359\n29 = 61000,00\n");

        var read = await provider.GetRequiredService<IPdfService>().ProcessPdfAsync(document);
        Assert.True(read.IsSuccess, read.IsFailure ? read.Error : null);
        await provider.GetRequiredService<ISubWizardFlowService>().SetValueAsync(new OcrInput(read.Value));

        var pit11 = Assert.IsType<PagePreviewStep>(flow.GetCurrentStep()); // the desktop shows the page with its fields editable
        // Amounts are shown in the current culture.
        var fields = pit11.Fields.ToDictionary(f => f.Key, f => f.Value);
        Assert.Equal(61000m, decimal.Parse(fields["29"]!, NumberStyles.Number)); // the income read
        Assert.Equal(61000m, decimal.Parse(fields["31"]!, NumberStyles.Number)); // and what the form computes from it (no costs read)
    }

    [Fact]
    public async Task Pit11ReadFromAPdfOfThePayerOpensFilledWithItsBoxes()
    {
        await using var provider = EpitImportTests.AppServices(host);
        var flow = await EpitImportTests.IncomeStepAsync(provider);
        flow.PrepareSubWizard("OpcjeDodawania:PDF");

        var read = await provider.GetRequiredService<IPdfService>().ProcessPdfAsync(Pit11Pdf());
        Assert.True(read.IsSuccess, read.IsFailure ? read.Error : null);
        await provider.GetRequiredService<ISubWizardFlowService>().SetValueAsync(new OcrInput(read.Value));

        var fields = Assert.IsType<PagePreviewStep>(flow.GetCurrentStep()).Fields.ToDictionary(f => f.Key, f => f.Value);
        Assert.Equal("2025", fields["4"]);
        Assert.Equal([72345.67m, 3000m, 69345.67m, 5120m], new[] { "29", "30", "31", "33" }.Select(k => decimal.Parse(fields[k]!, NumberStyles.Number)));
    }

    // A box's value is the text filled into it, whole: a partnership's "SP. J." and a school's number are the payer's name.
    [Fact]
    public async Task PayersNameIsReadWhole()
    {
        await using var provider = EpitImportTests.AppServices(host);

        foreach (string payer in new[] { "HURTOWNIA NOWAK SP. J.", "SZKOLA PODSTAWOWA NR 3" })
        {
            var read = await provider.GetRequiredService<IPdfService>().ProcessPdfAsync(Pdf(["PIT-11", "4. 2025", "9. " + payer, "12. 44051401359", "29. 48 250,00"]));
            Assert.Equal((payer, "44051401359"), (read.Value["9"], read.Value["12"]));
        }
    }

    /// <summary>A PIT-11 as a payer's program prints it to PDF: the form's name, its parts, and each box's number
    /// before its caption and value.</summary>
    private static byte[] Pit11Pdf() => Pdf(
        [
            "PIT-11 INFORMACJA O PRZYCHODACH ORAZ O DOCHODACH I POBRANYCH ZALICZKACH",
            "1. Identyfikator podatkowy NIP platnika 5260250274   4. Rok 2025",
            "C. DANE IDENTYFIKACYJNE PODATNIKA",
            "12. Identyfikator podatkowy NIP/numer PESEL 44051401359",
            "16. Nazwisko KOWALSKA   17. Pierwsze imie MARTA",
            "E. DOCHODY PODATNIKA I POBRANE ZALICZKI",
            "1. Wynagrodzenia i inne naleznosci ze stosunku pracy   29. 72 345,67   30. 3 000,00   31. 69 345,67   33. 5 120,00",
        ]);

    /// <summary>A one-page PDF whose text is the lines.</summary>
    private static byte[] Pdf(string[] lines)
    {
        var builder = new PdfDocumentBuilder();
        var font = builder.AddStandard14Font(Standard14Font.Helvetica);
        var page = builder.AddPage(PageSize.A4);
        for (var i = 0; i < lines.Length; i++)
        {
            page.AddText(lines[i], 8, new PdfPoint(30, 800 - 16 * i), font);
        }
        return builder.Build();
    }
}
