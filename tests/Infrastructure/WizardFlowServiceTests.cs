using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Extensions;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsObjects;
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

// Filling in a return step by step: a new draft goes through WizardFlowService, with the
// services as the desktop app registers them (AddMauiApplicationLogic, AddMauiInfrastructure,
// which calls AddCoreInfrastructure, and AddDesktopInfrastructure). The model's order is: the
// tax-way step, the income questions (the first question form, then the questions of each return
// they load), the tax-payer step (Dane osobowe) of each person, then the forms.
// The single-parent way is used: Model's TaxWay.HasPartner counts "Indywidualnie" as a partner way,
// which would add the spouse's income questions to a single filer's path.
// The new model binds WSClient's OCR client, so this sits with the tests that set WSClient up.
[Collection("WSClient")]
public class WizardFlowServiceTests
{
    private const string SecuritiesIncome = "Dochody z odpłatnego zbycia papierów wartościowych i innych instrumentów finansowych:";

    [Fact]
    public async Task NewDraftGoesOverTheTaxWayAndTheIncomeQuestionsOverTheTaxPayerStepIntoTheFormsAndBack()
    {
        using var provider = BuildProvider();
        var flow = await StartAsync(provider, SettlementMode.Wizard);
        var taxWay = Assert.IsType<QuestionFormStep>(flow.GetCurrentStep());
        Assert.Equal("QuestionForm:TaxWay", taxWay.StepId);
        Assert.True(flow.IsFirstStep());

        await flow.SetValueAsync(new QuestionFormInput("SposobZlozenia:SamotneMatki", "true"));
        Assert.Empty(await flow.NextAsync());
        var form = Assert.IsType<QuestionFormStep>(flow.GetCurrentStep());
        Assert.Equal("QuestionForm:Wizard_SMelsarel.QuestionForm_SMelsarel_Przychody", form.UniqueId);
        Assert.False(flow.IsFirstStep());

        // Securities income loads the PIT-38 and its questions before the tax-payer step.
        await flow.SetValueAsync(new QuestionFormInput("PrzychodyInne:PapieryWartosciowe", "true"));
        Assert.Empty(await flow.NextAsync());
        Assert.Equal("QuestionForm:Wizard_PIT_38.QuestionForm_PIT_38_Papiery_wartosciowe", flow.GetCurrentStep().UniqueId);
        Assert.Contains(SecuritiesIncome + "20", (await flow.NextAsync()).Keys);
        await flow.SetValueAsync(new QuestionFormInput(SecuritiesIncome + "20", "1000"));
        await flow.SetValueAsync(new QuestionFormInput(SecuritiesIncome + "21", "400"));
        Assert.Empty(await flow.NextAsync());
        Assert.Equal("QuestionForm:Wizard_PIT_38.QuestionForm_PIT_38_Rachunek_bankowy", flow.GetCurrentStep().UniqueId);
        Assert.Empty(await flow.NextAsync());

        var taxPayer = Assert.IsType<TaxPayerFormStep>(flow.GetCurrentStep());
        Assert.Equal(TaxPayerType.Taxpayer, taxPayer.TaxPayerType);
        // What the step's adapter writes is what the model's step validates on Next.
        await flow.SetValueAsync(new QuestionFormInput("Nazwisko", "Kowalski"));
        Assert.Contains("PierwszeImie", (await flow.NextAsync()).Keys);
        Assert.IsType<TaxPayerFormStep>(flow.GetCurrentStep());
        foreach (var (name, value) in new[] { ("PierwszeImie", "Jan"), ("PESEL", "44051401359"), ("Kraj", "PL"), ("KodPocztowy", "00-001"), ("NrDomu", "1"), ("UrzadSkarbowy", "1435") })
            Assert.Empty((await flow.SetValueAsync(new QuestionFormInput(name, value))).Errors);
        Assert.Empty(await flow.NextAsync());
        Assert.Equal("Page:PIT-38_P.Strona_nr_1-Melsarel", Assert.IsType<PagePreviewStep>(flow.GetCurrentStep()).UniqueId);

        await flow.BackAsync();
        Assert.IsType<TaxPayerFormStep>(flow.GetCurrentStep());
        Assert.Equal("WARSZAWA", flow.GetCurrentTaxPayer()?.Miejscowosc);
        await flow.BackAsync();
        Assert.Equal("QuestionForm:Wizard_PIT_38.QuestionForm_PIT_38_Rachunek_bankowy", flow.GetCurrentStep().UniqueId);
        await flow.BackAsync();
        Assert.Equal("QuestionForm:Wizard_PIT_38.QuestionForm_PIT_38_Papiery_wartosciowe", flow.GetCurrentStep().UniqueId);
        await flow.BackAsync();
        Assert.Equal(form.UniqueId, flow.GetCurrentStep().UniqueId);
        await flow.BackAsync();
        Assert.Equal("QuestionForm:TaxWay", flow.GetCurrentStep().StepId);
        Assert.True(flow.IsFirstStep());
    }

    // The tax office picked on the tax-way step, before any return exists, is the tax payer step's
    // office once the income questions have loaded the return.
    [Fact]
    public async Task TheTaxOfficePickedOnTheTaxWayStepReachesTheTaxPayerStep()
    {
        using var provider = BuildProvider();
        var flow = await StartAsync(provider, SettlementMode.Wizard);
        await flow.SetValueAsync(new QuestionFormInput("SposobZlozenia:SamotneMatki", "true"));
        await flow.SetValueAsync(new QuestionFormInput("UrzadSkarbowy", "URZĄD SKARBOWY W BOLESŁAWCU"));
        Assert.Empty(await flow.NextAsync());
        await flow.SetValueAsync(new QuestionFormInput("PrzychodyInne:PapieryWartosciowe", "true"));
        Assert.Empty(await flow.NextAsync());
        await flow.SetValueAsync(new QuestionFormInput(SecuritiesIncome + "20", "1000"));
        await flow.SetValueAsync(new QuestionFormInput(SecuritiesIncome + "21", "400"));
        Assert.Empty(await flow.NextAsync());
        Assert.Empty(await flow.NextAsync());

        Assert.IsType<TaxPayerFormStep>(flow.GetCurrentStep());
        Assert.Equal("0202", flow.GetCurrentTaxPayer().UrzadSkarbowy); // its code
    }

    // The tax-payer step tells the screen whose data it asks for: the desktop view reads Spouse
    // for the spouse's titles and remembered selection, Taxpayer otherwise.
    [Fact]
    public async Task JointReturnAsksForTheTaxpayerThenTheSpouse()
    {
        using var provider = BuildProvider();
        var flow = await StartAsync(provider, SettlementMode.Wizard);
        await flow.SetValueAsync(new QuestionFormInput("SposobZlozenia:Wspolnie", "true"));
        Assert.Empty(await flow.NextAsync());

        // Both people's income questions, then each one's PIT-38 questions.
        while (flow.GetCurrentStep() is not TaxPayerFormStep)
        {
            var step = flow.GetCurrentStep();
            if (step.StepId == "QuestionForm:Przychody")
                await flow.SetValueAsync(new QuestionFormInput("PrzychodyInne:PapieryWartosciowe", "true"));
            else if (step.UniqueId.EndsWith("Papiery_wartosciowe"))
            {
                await flow.SetValueAsync(new QuestionFormInput(SecuritiesIncome + "20", "1000"));
                await flow.SetValueAsync(new QuestionFormInput(SecuritiesIncome + "21", "400"));
            }
            Assert.Empty(await flow.NextAsync());
        }

        Assert.Equal(TaxPayerType.Taxpayer, ((TaxPayerFormStep)flow.GetCurrentStep()).TaxPayerType);
        // A tax payer picked from the saved list fills the step, as the desktop view does it.
        await flow.PrefillCurrentTaxPayerAsync(new global::ApplicationLogic.Models.TaxPayer(Guid.NewGuid(), "Kowalski", "Jan", "", "44051401359", "14-05-1944",
            "PL", "MAZOWIECKIE", "WARSZAWA", "WARSZAWA", "MARSZAŁKOWSKA", "1", "", "WARSZAWA", "00-001", "WARSZAWA", "", "", "1435"));
        Assert.Empty(flow.ValidateCurrentTaxPayer());
        Assert.Empty(await flow.NextAsync());

        Assert.Equal(TaxPayerType.Spouse, Assert.IsType<TaxPayerFormStep>(flow.GetCurrentStep()).TaxPayerType);
        Assert.Equal("", flow.GetCurrentTaxPayer()?.Nazwisko);
        await flow.BackAsync();
        Assert.Equal("KOWALSKI", flow.GetCurrentTaxPayer()?.Nazwisko);
    }

    // The factory picks the adapter by the element's type: in the wizard-form mode the first
    // income step is the income-forms screen, not a question form as in the walk above.
    [Fact]
    public async Task InTheWizardFormModeTheFirstIncomeStepIsTheIncomeFormsScreen()
    {
        using var provider = BuildProvider();
        var flow = await StartAsync(provider, SettlementMode.WizardForm);
        await flow.SetValueAsync(new QuestionFormInput("SposobZlozenia:SamotneMatki", "true"));
        Assert.Empty(await flow.NextAsync());

        Assert.Equal("WizardInputForm:Przychody", Assert.IsType<WizardInputFormStep>(flow.GetCurrentStep()).StepId);
    }

    // The tax-way step: only "true" picks an option, a picked option switches its group's others
    // off, a correction shows its type, and the tax-avoidance type also shows the reason.
    [Theory]
    [InlineData(new[] { "SposobZlozenia:Wspolnie=true" }, "SposobZlozenia:Wspolnie", "RodzajKorekty:Normalna,RodzajKorekty:UnikanieOpodatkowania,PodajPrzyczyneKorekty:PrzyczynaKorekty")]
    [InlineData(new[] { "SposobZlozenia:Wspolnie=true", "SposobZlozenia:ZeZmarlym=true" }, "SposobZlozenia:ZeZmarlym", "RodzajKorekty:Normalna,RodzajKorekty:UnikanieOpodatkowania,PodajPrzyczyneKorekty:PrzyczynaKorekty")]
    [InlineData(new[] { "SposobZlozenia:Wspolnie=true", "SposobZlozenia:ZeZmarlym=false", "SposobZlozenia:Nikt=true" }, "SposobZlozenia:Wspolnie", "RodzajKorekty:Normalna,RodzajKorekty:UnikanieOpodatkowania,PodajPrzyczyneKorekty:PrzyczynaKorekty")]
    [InlineData(new[] { "CelZlozenia:Korekta=true", "RodzajKorekty:Normalna=true" }, "CelZlozenia:Korekta", "PodajPrzyczyneKorekty:PrzyczynaKorekty")]
    [InlineData(new[] { "CelZlozenia:Korekta=true", "RodzajKorekty:UnikanieOpodatkowania=true" }, "RodzajKorekty:UnikanieOpodatkowania", "")]
    public async Task TaxWayInputsPickOneOptionAndShowTheCorrectionFields(string[] inputs, string picked, string hidden)
    {
        using var provider = BuildProvider();
        var flow = await StartAsync(provider, SettlementMode.Wizard);
        foreach (var input in inputs)
        {
            var parts = input.Split('=');
            await flow.SetValueAsync(new QuestionFormInput(parts[0], parts[1]));
        }

        var fields = ((QuestionFormStep)flow.GetCurrentStep()).Questions.SelectMany(q => q.Fields).ToList();
        var group = picked.Split(':')[0] + ":";
        Assert.Equal([picked], fields.Where(f => f.Key.StartsWith(group) && f.Value == "true").Select(f => f.Key));
        Assert.Equal(hidden.Split(',', StringSplitOptions.RemoveEmptyEntries), fields.Where(f => !f.Visible).Select(f => f.Key));
    }

    // The tax office picked on the tax way of a new draft, before any return exists, is kept.
    [Fact]
    public async Task TaxOfficePickedBeforeAnyReturnIsKept()
    {
        using var provider = BuildProvider();
        var flow = await StartAsync(provider, SettlementMode.Wizard);

        await flow.SetValueAsync(new QuestionFormInput("UrzadSkarbowy", "0224"));

        var fields = ((QuestionFormStep)flow.GetCurrentStep()).Questions.SelectMany(q => q.Fields);
        Assert.Equal("0224", fields.Single(f => f.Key == "UrzadSkarbowy").Value);
    }

    // An input no adapter of the step takes, or a name no answer of the step has, changes nothing
    // and reports nothing.
    [Theory]
    [InlineData(0, "page", "SposobZlozenia:Wspolnie")]
    [InlineData(0, "question", "WybierzSposobRozliczenia")]
    [InlineData(1, "question", "PrzychodyInne:Nieznane")]
    public async Task InputsTheStepDoesNotKnowAreIgnored(int step, string inputKind, string name)
    {
        using var provider = BuildProvider();
        var flow = await StartAsync(provider, SettlementMode.Wizard);
        if (step == 1)
        {
            await flow.SetValueAsync(new QuestionFormInput("SposobZlozenia:SamotneMatki", "true"));
            Assert.Empty(await flow.NextAsync());
        }
        var before = flow.GetCurrentStep();

        var result = inputKind == "page"
            ? await flow.SetValueAsync(new PageFieldInput(name, "true"))
            : await flow.SetValueAsync(new QuestionFormInput(name, "true"));

        Assert.Null(result.Update);
        Assert.Empty(result.Errors);
        Assert.Equivalent(before, flow.GetCurrentStep());
    }

    // Calls that belong to other kinds of step refuse the tax-way step.
    [Theory]
    [InlineData("PrepareSubWizard")]
    [InlineData("PrepareAccountSubWizard")]
    [InlineData("EditFormEntry")]
    [InlineData("DeleteFormEntry")]
    public async Task CallsForOtherStepsThrowOnTheTaxWay(string call)
    {
        using var provider = BuildProvider();
        var flow = await StartAsync(provider, SettlementMode.Wizard);

        Action act = call switch
        {
            "PrepareSubWizard" => () => flow.PrepareSubWizard("OpcjeDodawania:Recznie:PIT11"),
            "PrepareAccountSubWizard" => () => flow.PrepareAccountSubWizard(0, WarningActionType.AccountChange),
            "EditFormEntry" => () => flow.EditFormEntry(1),
            _ => () => flow.DeleteFormEntry(1),
        };

        Assert.Throws<InvalidOperationException>(act);
        Assert.Equal("QuestionForm:TaxWay", flow.GetCurrentStep().StepId);
    }

    // Forms mode: PIT/O's donation names the countries list for its country (a Select with no
    // options of its own), so its sub-wizard offers the countries and the code picked fills D.1.2.
    [Fact]
    public async Task PitODonationCountryIsPickedFromTheCountries()
    {
        using var provider = BuildProvider();
        var flow = await StartFormsAsync(provider, new FormSelectorInput { Pit37Payer = true }, "PIT/O");
        while (flow.GetCurrentStep() is not PagePreviewStep page || page.Fields.All(f => f.Key != "D_1_2"))
            Assert.Empty(await flow.NextAsync());

        flow.PrepareSubWizard("D_1_2");
        var subWizard = provider.GetRequiredService<ISubWizardFlowService>();
        var country = Assert.IsType<QuestionFormStep>(subWizard.GetCurrentStep()).Questions.SelectMany(q => q.Fields).Single(f => f.Key == "Dane:D_x_2");
        Assert.Equal(FieldType.Dropdown, country.DataType);
        Assert.Equal("Polska", country.Options!["PL"]);
        foreach (var (name, value) in new[] { ("D_x_TYP:OPP", "true"), ("Dane:D_x_1", "Fundacja"), ("Dane:D_x_2", "PL"), ("Kwoty:D_x_4", "300") })
            await subWizard.SetValueAsync(new QuestionFormInput(name, value));
        Assert.Empty(await subWizard.CommitAsync());
        Assert.Equal("PL", Assert.IsType<PagePreviewStep>(flow.GetCurrentStep()).Fields.Single(f => f.Key == "D_1_2").Value);
    }

    internal static ServiceProvider BuildProvider()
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
        return services.BuildServiceProvider();
    }

    internal static async Task<IWizardFlowService> StartAsync(IServiceProvider provider, SettlementMode mode)
    {
        var flow = provider.GetRequiredService<IWizardFlowService>();
        // As the home page's new-draft button sets it (Maui's WizardNavigationService).
        provider.GetRequiredService<IWizardContext>().SetConfiguration(mode, TaxYearLibrary.Pit2025);
        await flow.StartNewDraftAsync("Zeznanie 2025");
        return flow;
    }

    /// <summary>The forms mode with the form picked and its annex ticked, past the attachments.</summary>
    internal static async Task<IWizardFlowService> StartFormsAsync(IServiceProvider provider, FormSelectorInput form, string annex)
    {
        var flow = await StartAsync(provider, SettlementMode.ActiveForm);
        Assert.Empty(await flow.NextAsync());
        await flow.SetValueAsync(form);
        Assert.Empty(await flow.NextAsync());
        var group = Assert.Single(Assert.IsType<AttachmentSelectorStep>(flow.GetCurrentStep()).Groups, g => g.Items.Any(i => i.Code == annex));
        await flow.SetValueAsync(new AttachmentSelectorInput([new AttachmentChange(group.FormName, annex, true, true)]));
        Assert.Empty(await flow.NextAsync());
        return flow;
    }
}
