using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Extensions;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Settings;
using Common;
using Domain.Wizard;
using Infrastructure.Maui.Extensions;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using Tests.WebApi;

namespace Tests.Infrastructure;

// Import from e-PIT: on the income step of the automatic way the user opens the e-PIT import and
// logs in with the PESEL and the income amounts; the app's IGovScrappingService starts the scrape on the
// web API stand-in, follows it over the client-events hub and loads the PIT-11 it gets into the income list.
[Collection("WSClient")]
public class EpitImportTests(WebApiHost host)
{
    [Fact]
    public async Task PeselLoginLoadsThePit11OfThatPeselIntoTheIncomeList()
    {
        await using var provider = AppServices(host);
        var flow = await IncomeStepAsync(provider);
        flow.PrepareSubWizard("OpcjeDodawania:ePit");

        var result = await provider.GetRequiredService<IGovScrappingService>()
            .ScrapByPeselAsync(Guid.NewGuid(), 48000m, 52000.50m, "44051401359", 0);

        Assert.True(result.IsSuccess, result.IsFailure ? result.Error : null);
        var income = Assert.IsType<WizardInputFormStep>(flow.GetCurrentStep());
        Assert.Equal(52000.50m, Assert.Single(income.Input.Entries).Amount);
    }

    /// <summary>
    /// The app's services (as MauiProgram adds them) with the web API stand-in hosted in-process.
    /// </summary>
    internal static ServiceProvider AppServices(WebApiHost host)
    {
        // The device and app facts the app's metrics read, as the host gives them; the metrics as App starts them.
        global::Host.HostEssentials.Install(new global::Host.HostDispatcher(), Directory.CreateTempSubdirectory("PitProTests-").FullName);
        global::Maui.Helpers.AppMetrics.Initialize();
        string url = host.App.Urls.First() + "/";
        var pitPro = new PitProSettings
        {
            ApiUrl = url, OcrUrl = url, WsdlMfUrl = url, ResetPasswordUrl = url, EpitAgreementUrl = url, EpitUrl = url, MfLoginUrl = url,
            ContactPageUrl = url, PrivacyPolicyUrl = url, TermsUrl = url, CoffeeUrl = url, InstallersUrl = url,
        };
        var settings = new PrineLorSettings { Environment = "Test", PitPro = pitPro };
        var services = new ServiceCollection();
        services.AddSingleton(settings);
        services.AddSingleton(pitPro);
        services.AddSingleton(typeof(ILogger<>), typeof(NullLogger<>));
        services.AddMauiApplicationLogic();
        services.AddMauiInfrastructure(settings, Directory.CreateTempSubdirectory("PitProTests-").FullName, () => false, null);
        services.AddDesktopInfrastructure();
        global::Maui.Extensions.DependencyInjectionExtensions.RegisterServices(services);
        return services.BuildServiceProvider();
    }

    /// <summary>A new return the automatic way (the home page's first tile), on its income step.</summary>
    internal static async Task<IWizardFlowService> IncomeStepAsync(IServiceProvider provider)
    {
        var flow = provider.GetRequiredService<IWizardFlowService>();
        provider.GetRequiredService<IWizardContext>().SetConfiguration(SettlementMode.WizardForm, TaxYearLibrary.Pit2025);
        await flow.StartNewDraftAsync("Zeznanie 2025");
        await flow.SetValueAsync(new QuestionFormInput("SposobZlozenia:SamotneMatki", "true"));
        Assert.Empty(await flow.NextAsync());
        Assert.IsType<WizardInputFormStep>(flow.GetCurrentStep()); // the income step on the screen
        return flow;
    }
}
