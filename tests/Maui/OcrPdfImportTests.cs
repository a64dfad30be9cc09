using System.Text;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsSteps;
using Microsoft.Extensions.DependencyInjection;
using SharedInterface.Resources.Translations.Pages;

namespace Tests.Maui;

// Job: OCR. In the return opened from the home page's automatic tile, the user adds a PIT-11 from a PDF
// file on the income step: the app's IPdfService sends it to the web API stand-in's OCR (127.0.0.1:5080),
// and the fields read go into the sub-wizard as DesktopPdfStepViewModel hands them on, which opens the
// PIT-11 filled with them for checking. (The income step's own view is not in the build yet.)
[Collection("Maui app")]
public class OcrPdfImportTests : IClassFixture<DesktopApp>
{
    private readonly DesktopApp app;

    public OcrPdfImportTests(DesktopApp app)
    {
        this.app = app;
        app.Home();
    }

    [Fact]
    public async Task Pit11ReadFromAFileOpensFilledWithItsFields()
    {
        app.Tap(HomePageResources.Tile1Title.ToUpper());
        var flow = app.Services.GetRequiredService<IWizardFlowService>();
        await flow.SetValueAsync(new QuestionFormInput("SposobZlozenia:SamotneMatki", "true"));
        Assert.Empty(await flow.NextAsync());
        Assert.IsType<WizardInputFormStep>(flow.GetCurrentStep());
        flow.PrepareSubWizard("OpcjeDodawania:PDF");
        // The stand-in reads a document given as the "field = value" lines OCR results are kept in.
        var document = Encoding.UTF8.GetBytes("FormName = PIT-11\n12 = 44051401359\n29 = 61000,00\n");

        var read = await app.Services.GetRequiredService<IPdfService>().ProcessPdfAsync(document);
        Assert.True(read.IsSuccess, read.IsFailure ? read.Error : null);
        await app.Services.GetRequiredService<ISubWizardFlowService>().SetValueAsync(new OcrInput(read.Value));

        var pit11 = Assert.IsType<PagePreviewStep>(flow.GetCurrentStep()); // the desktop shows the page with its fields editable
        var fields = pit11.Fields.ToDictionary(f => f.Key, f => f.Value?.Replace('\u00A0', ' '));
        Assert.Equal("61 000,00", fields["29"]); // the income read
        Assert.Equal("61 000,00", fields["31"]); // and what the form computes from it (no costs read)
    }
}
