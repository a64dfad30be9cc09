using ApplicationLogic.Abstraction;
using ApplicationLogic.Models.WizardsSteps;
using Common.WebService.Model;
using Microsoft.Extensions.DependencyInjection;
using Tests.Infrastructure;

namespace Tests.WebApi;

// Job: import from e-PIT, the credentials way. e-PIT checks the amounts against the tax office's
// records of the tax payer: a match loads the PIT-11s on record into the income list, fields and
// all, so none is flagged; an amount that doesn't match is refused with e-PIT's message.
[Collection("WSClient")]
public class EpitRecordsTests(WebApiHost host)
{
    [Theory]
    [InlineData(61250, false)]
    [InlineData(61000, true)]
    public async Task AmountsAreCheckedAgainstTheRecordAndItsFormsLoaded(decimal previousYearIncome, bool refused)
    {
        await using var provider = EpitImportTests.AppServices(host);
        var flow = await EpitImportTests.IncomeStepAsync(provider);
        flow.PrepareSubWizard("OpcjeDodawania:ePit");

        var result = await provider.GetRequiredService<IGovScrappingService>()
            .ScrapByPeselAsync(Guid.NewGuid(), previousYearIncome, 42000m, WebApiHost.Pesel, 0).WaitAsync(TimeSpan.FromSeconds(20));

        var entries = Assert.IsType<WizardInputFormStep>(flow.GetCurrentStep()).Input.Entries;
        Assert.Equal(refused ? WebServiceResponses.EPit.InvalidCredentials.Message : null, result.IsFailure ? result.Error : null);
        Assert.Equal(refused ? Array.Empty<decimal?>() : [42000m, 10000.50m], entries.Select(e => e.Amount));
        Assert.All(entries, e => Assert.All(e.ValidationMessages!, m => Assert.Empty(m.Value)));
    }
}
