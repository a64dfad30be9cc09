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
using Tests.SharedInterface;

namespace Tests.Infrastructure;

// Job: fill in a return step by step. A new draft goes through WizardFlowService, with the
// services as the desktop app registers them (AddMauiApplicationLogic, AddMauiInfrastructure,
// which calls AddCoreInfrastructure, and AddDesktopInfrastructure), over the tax-way step into the
// first question form, and back. The model keeps the tax-payer step (Dane osobowe) after the
// income questions, so it is not on this path.
// The new model binds WSClient's OCR client, so this sits with the tests that set WSClient up.
[Collection("WSClient")]
public class WizardFlowServiceTests
{
    [Fact]
    public async Task NewDraftGoesOverTheTaxWayIntoTheFirstQuestionFormAndBack()
    {
        var settings = new PrineLorSettings { Environment = "Test", PitPro = LoginServiceTests.PitPro };
        var services = new ServiceCollection();
        services.AddSingleton(settings);
        services.AddSingleton(settings.PitPro);
        services.AddSingleton(typeof(ILogger<>), typeof(NullLogger<>));
        services.AddMauiApplicationLogic();
        services.AddMauiInfrastructure(settings,
            Path.Combine(Path.GetTempPath(), "PitProTests-" + Guid.NewGuid()), () => false, null);
        services.AddDesktopInfrastructure();
        using var provider = services.BuildServiceProvider();
        var flow = provider.GetRequiredService<IWizardFlowService>();

        // As the home page's new-draft button sets it (007's WizardNavigationService).
        provider.GetRequiredService<IWizardContext>().SetConfiguration(SettlementMode.Wizard, TaxYearLibrary.Pit2025);
        await flow.StartNewDraftAsync("Zeznanie 2025");
        var taxWay = Assert.IsType<QuestionFormStep>(flow.GetCurrentStep());
        Assert.Equal("QuestionForm:TaxWay", taxWay.StepId);
        Assert.True(flow.IsFirstStep());

        Assert.Contains("WybierzSposobRozliczenia:SposobZlozenia", (await flow.NextAsync()).Keys);
        await flow.SetValueAsync(new QuestionFormInput("SposobZlozenia:Indywidualnie", "true"));
        Assert.Empty(await flow.NextAsync());
        var form = Assert.IsType<QuestionFormStep>(flow.GetCurrentStep());
        Assert.Equal("QuestionForm:Przychody", form.StepId);
        Assert.False(flow.IsFirstStep());

        await flow.BackAsync();
        Assert.Equal("QuestionForm:TaxWay", flow.GetCurrentStep().StepId);
        Assert.True(flow.IsFirstStep());
    }
}
