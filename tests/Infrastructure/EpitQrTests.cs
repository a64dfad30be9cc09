using ApplicationLogic.Abstraction;
using Microsoft.Extensions.DependencyInjection;
using SkiaSharp;
using Tests.WebApi;

namespace Tests.Infrastructure;

// Job: import from e-PIT by mObywatel. "Pobierz kod QR" asks the app's IGovScrappingService for the session's
// QR code; the desktop panel shows it from the code's base64 PNG (DesktopTwojEpitQrViewModel.DecodeQrImage).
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
}
