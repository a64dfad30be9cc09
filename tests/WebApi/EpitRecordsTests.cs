using ApplicationLogic.Abstraction;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsSteps;
using Common.WebService.Model;
using Microsoft.Extensions.DependencyInjection;
using Tests.Infrastructure;

namespace Tests.WebApi;

// Import from e-PIT, the credentials way: e-PIT checks the amounts against the tax office's
// records of the tax payer: a match loads the PIT-11s on record into the income list, fields and
// all, so none is flagged; an amount that doesn't match is refused with e-PIT's message. The return goes on
// from there: the other-income question shows its answers, and the tax payer comes from the PIT-11s by the
// PESEL on them.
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

    [Fact]
    public async Task TheImportedReturnGoesOnToTheTaxPayerByThePeselOnRecord()
    {
        await using var provider = EpitImportTests.AppServices(host);
        var flow = await EpitImportTests.IncomeStepAsync(provider);
        flow.PrepareSubWizard("OpcjeDodawania:ePit");
        Assert.True((await provider.GetRequiredService<IGovScrappingService>()
            .ScrapByPeselAsync(Guid.NewGuid(), 61250m, 42000m, WebApiHost.Pesel, 0).WaitAsync(TimeSpan.FromSeconds(20))).IsSuccess);

        var otherIncome = Assert.IsType<WizardInputFormStep>(flow.GetCurrentStep()).Questions.Single(q => q.Key == "Opcje");
        Assert.All(otherIncome.Fields, f => Assert.True(f.Visible, f.Key));
        await flow.SetValueAsync(new QuestionFormInput("CzyInnePrzychody:Nie", "true"));
        for (var step = 0; step < 8 && flow.GetCurrentStep() is not TaxPayerFormStep; step++)
            Assert.Empty(await flow.NextAsync());

        var fields = Assert.IsType<TaxPayerFormStep>(flow.GetCurrentStep()).Questions.SelectMany(q => q.Fields).ToDictionary(f => f.Key);
        Assert.Equal((WebApiHost.Pesel, true, false), (fields["PESEL"].Value, fields["PESEL"].Visible, fields["NIP"].Visible));
    }
}
