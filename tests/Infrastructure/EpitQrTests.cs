using ApplicationLogic.Abstraction;
using ApplicationLogic.Models.WizardsSteps;
using Microsoft.Extensions.DependencyInjection;
using SkiaSharp;
using Tests.WebApi;

namespace Tests.Infrastructure;

// Import from e-PIT by mObywatel: "Pobierz kod QR" asks the app's IGovScrappingService for the session's
// QR code; the desktop panel shows it from the code's base64 PNG (DesktopTwojEpitQrViewModel.DecodeQrImage). Once
// the tax payer's phone scans it, the session goes on and the import completes with the forms on record.
[Collection("WSClient")]
public class EpitQrTests(WebApiHost host)
{
    [Fact]
    public async Task TheQrCodeComesAsAPngImage()
    {
        await using var provider = EpitImportTests.AppServices(host);
        await EpitImportTests.IncomeStepAsync(provider);
        var scrapping = provider.GetRequiredService<IGovScrappingService>();

        var qrCode = await scrapping.GetScrappingTokenAsync(Guid.NewGuid());

        Assert.True(qrCode.IsSuccess, qrCode.IsFailure ? qrCode.Error : null);
        using var image = SKBitmap.Decode(Convert.FromBase64String(qrCode.Value.QRCodeBase64));
        Assert.True(image is { Width: > 0 } && image.Width == image.Height);
        scrapping.Disconnect();
    }

    [Fact]
    public async Task TheScannedSessionGoesOnAndLoadsTheFormsOnRecord()
    {
        await using var provider = EpitImportTests.AppServices(host);
        var flow = await EpitImportTests.IncomeStepAsync(provider);
        flow.PrepareSubWizard("OpcjeDodawania:ePit");
        var scrapping = provider.GetRequiredService<IGovScrappingService>();
        host.App.Configuration["MObywatelAccount"] = WebApiHost.Pesel;
        try
        {
            Assert.True((await scrapping.GetScrappingTokenAsync(Guid.NewGuid())).IsSuccess);
            var result = await scrapping.CompleteScrapingAsync().WaitAsync(TimeSpan.FromSeconds(20));

            Assert.True(result.IsSuccess, result.IsFailure ? result.Error : null);
            Assert.Equal([42000m, 10000.50m], Assert.IsType<WizardInputFormStep>(flow.GetCurrentStep()).Input.Entries.Select(e => e.Amount));
        }
        finally
        {
            host.App.Configuration["MObywatelAccount"] = null;
        }
    }
}
