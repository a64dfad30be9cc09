using System.Globalization;
using System.Text;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsSteps;
using Microsoft.Extensions.DependencyInjection;
using Tests.WebApi;

namespace Tests.Infrastructure;

// Job: OCR. On the income step the user adds a PIT-11 from a PDF file: the app's IPdfService sends it to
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
}
