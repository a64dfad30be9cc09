using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsInputs;
using ApplicationLogic.Models.WizardsSteps;
using Common;
using Common.Custom;
using Common.Wizards;
using Domain.Wizard;
using Microsoft.Extensions.DependencyInjection;
using Tests.Infrastructure;
using FieldType = ApplicationLogic.Enums.FieldType;

namespace Tests.Model;

// Question steps of the wizard as WizardFlowService shows and moves them: the spouse's
// income sources are asked like the tax payer's, the child relief asks for the number of children,
// and a correction of the art. 81b kind keeps its reason on the ORD-ZU it needs.
[Collection("WSClient")]
public class WizardQuestionsTests
{
    [Fact]
    public async Task JointReturnAsksForTheSpousesIncomeSourcesWithCheckBoxesLikeTheTaxPayers()
    {
        using var provider = WizardFlowServiceTests.BuildProvider();
        var flow = await WizardFlowServiceTests.StartAsync(provider, SettlementMode.Wizard);
        await flow.SetValueAsync(new QuestionFormInput("SposobZlozenia:Wspolnie", "true"));
        Assert.Empty(await flow.NextAsync());

        var payer = Fields(flow.GetCurrentStep());
        await flow.SetValueAsync(new QuestionFormInput("Przychody:Praca", "true"));
        Assert.Empty(await flow.NextAsync());
        while (flow.GetCurrentStep().UniqueId != "QuestionForm:Wizard_SMalzonek.QuestionForm_SMalzonek_Przychody")
            Assert.Empty(await flow.NextAsync());
        var spouse = Fields(flow.GetCurrentStep());

        Assert.Equal(FieldType.Checkbox, spouse["Przychody:Praca"]);
        Assert.Equal(payer.Where(f => spouse.ContainsKey(f.Key)), spouse.Where(f => payer.ContainsKey(f.Key)));
        await flow.SetValueAsync(new QuestionFormInput("Przychody:Praca", "true"));
        Assert.Empty(await flow.NextAsync());
        Assert.NotEqual("QuestionForm:Wizard_SMalzonek.QuestionForm_SMalzonek_Przychody", flow.GetCurrentStep().UniqueId);

        static Dictionary<string, FieldType> Fields(IWizardUiStep step) =>
            Assert.IsType<QuestionFormStep>(step).Questions.SelectMany(q => q.Fields)
                .Where(f => f.Key.StartsWith("Przychody")).ToDictionary(f => f.Key, f => f.DataType);
    }

    [Fact]
    public async Task ChildReliefAsksForTheNumberOfChildren()
    {
        using var provider = WizardFlowServiceTests.BuildProvider();
        var flow = await WizardFlowServiceTests.StartAsync(provider, SettlementMode.Wizard);
        await flow.SetValueAsync(new QuestionFormInput("SposobZlozenia:SamotneMatki", "true"));
        Assert.Empty(await flow.NextAsync());
        await flow.SetValueAsync(new QuestionFormInput("Przychody:Praca", "true"));
        Assert.Empty(await flow.NextAsync());
        await flow.SetValueAsync(new QuestionFormInput("Odliczenia:UlgaProrodzinna", "true"));
        Assert.Empty(await flow.NextAsync());

        var step = Assert.IsType<QuestionFormStep>(flow.GetCurrentStep());
        var question = Assert.Single(step.Questions, q => q.Key == "Liczba");
        Assert.Equal(TaxPayerType.Taxpayer, question.TaxPayer);
        Assert.Empty((await flow.SetValueAsync(new QuestionFormInput("Liczba:Dzieci", "2"))).Errors);
        Assert.Empty(await flow.NextAsync());
        Assert.NotEqual(step.UniqueId, flow.GetCurrentStep().UniqueId);
    }

    // A joint return's child (PIT/O's children sub-wizard): answers built with a visibility rule
    // keep it, and stay the kind they are. The spouse's "rodzin 4+" box is a check box shown on a
    // joint return, the payer's and "moje dziecko nie ma numeru PESEL" are always shown, and the
    // child's first name is hidden while the child has a PESEL.
    [Fact]
    public async Task ChildsAnswersKeepTheirVisibilityRuleAndKind()
    {
        using var provider = WizardFlowServiceTests.BuildProvider();
        var flow = await WizardFlowServiceTests.StartAsync(provider, SettlementMode.Wizard);
        var answers = new Dictionary<string, string>
        {
            ["SposobZlozenia:Wspolnie"] = "true", ["Przychody:Praca"] = "true", ["Odliczenia:UlgaProrodzinna"] = "true",
            ["Praca:52_zPIT11"] = "60000", ["Praca:56_zPIT11"] = "4000",
            ["PracaMalzonek:89_zPIT11"] = "40000", ["PracaMalzonek:93_zPIT11"] = "2500",
        };
        for (var steps = 0; !Fields(flow.GetCurrentStep()).ContainsKey("Dziecko1:E_1_daneDziecka") && steps < 20; steps++)
        {
            foreach (var key in Fields(flow.GetCurrentStep()).Keys.Where(answers.ContainsKey))
                await flow.SetValueAsync(new QuestionFormInput(key, answers[key]));
            Assert.Empty(await flow.NextAsync());
        }

        flow.PrepareSubWizard("Dziecko1:E_1_daneDziecka");
        var subWizard = provider.GetRequiredService<ISubWizardFlowService>();
        Assert.Empty((await subWizard.SetValueAsync(new QuestionFormInput("Dzieci:E_1_1", "15231201236"))).Errors);
        var child = Fields(subWizard.GetCurrentStep());

        Assert.All(new[] { "Rodzina4:Malzonek", "Rodzina4:Melsarel", "Dzieci:BrakPesel" }, key =>
            Assert.Equal((FieldType.Checkbox, true, true, false), (child[key].DataType, child[key].Visible, child[key].Editable, child[key].RequireSubwizard)));
        Assert.False(child["Dzieci:E_1_2"].Visible);
    }

    static Dictionary<string, global::ApplicationLogic.Models.WizardsObjects.WizardField> Fields(IWizardUiStep step) =>
        step is QuestionFormStep questions ? questions.Questions.SelectMany(q => q.Fields).ToDictionary(f => f.Key) : [];

    [Theory]
    [InlineData("UnikanieOpodatkowania", true)]
    [InlineData("Normalna", false)]
    public void CorrectionOfTheTaxAvoidanceKindKeepsItsReasonOnTheOrdZu(string kind, bool ordZu)
    {
        var model = new global::Model.AFModel(ApplicationMode.Wizard);
        var taxWay = Assert.IsAssignableFrom<IQuestionForm>(model.GetCurrentModelClass());
        taxWay.SetValue("SposobZlozenia:Indywidualnie", "true");
        taxWay.SetValue("CelZlozenia:Korekta", "true");
        taxWay.SetValue("RodzajKorekty:" + kind, "true");
        taxWay.SetValue("PodajPrzyczyneKorekty:PrzyczynaKorekty", "zawyżony przychód");
        Assert.Empty(taxWay.Next(default(Customization)) ?? []);
        // The payer's income questions load the PIT-37 when they end, before its own questions.
        while (model.GetCurrentModelClass() is IQuestionForm step && step.Name != "Praca")
        {
            if (step.Name == "Przychody")
                step.SetValue("Przychody:Praca", "true");
            Assert.Empty(step.Next(default(Customization)) ?? []);
        }

        var pit = model.forms._PIT_37;
        Assert.Equal((true, ordZu), (pit.Exists, pit._ORD_ZU.Exists));
        if (ordZu)
            Assert.Equal("ZAWYŻONY PRZYCHÓD", pit._ORD_ZU.P_13);
    }

    // Forms mode: PIT-38 and PIT-39 each take a PIT/ZG. Ticking it for PIT-38 through the
    // attachment question's own answer leaves PIT-39's unticked.
    [Fact]
    public void AttachmentTickedForOneReturnLeavesTheOtherReturnUnticked()
    {
        var model = new global::Model.AFModel(ApplicationMode.ActiveForm);
        var wizard = Assert.IsType<global::Model.WizardsAF.WizardAF>(model.wizard);
        wizard.formSelector.SetValue("Pit38_p", "true");
        wizard.formSelector.SetValue("Pit39_p", "true");
        var attachments = wizard.subFormSelector;

        attachments.SetValue(attachments.GetQuestionForm().Single(q => q.Name == "pit38").AnswerDefinitions[0].Name, "true");

        Assert.Equal((true, false), (attachments.pit38.pitZG.Payer.Checked, attachments.pit39.pitZG.Payer.Checked));
    }

    // Forms mode: PIT/ZG's country (box 6) is picked in its sub-wizard from the countries
    // abroad, and the pick fills the box, which the validation asks for.
    [Fact]
    public async Task PitZgCountryIsPickedFromTheCountriesAbroad()
    {
        using var provider = WizardFlowServiceTests.BuildProvider();
        var flow = await WizardFlowServiceTests.StartFormsAsync(provider, new FormSelectorInput { Pit38Payer = true }, "PIT/ZG");
        while (!flow.GetCurrentStep().UniqueId.Contains("PIT/ZG.Strona_nr_1"))
            Assert.Empty(await flow.NextAsync());

        flow.PrepareSubWizard("6");
        var subWizard = provider.GetRequiredService<ISubWizardFlowService>();
        var country = Assert.IsType<QuestionFormStep>(subWizard.GetCurrentStep()).Questions.SelectMany(q => q.Fields).Single(f => f.Key == "Wybierz:Kraj");
        Assert.Equal(FieldType.Dropdown, country.DataType);
        Assert.Contains("DE", country.Options!.Keys);
        Assert.DoesNotContain("PL", country.Options!.Keys);
        Assert.Empty((await subWizard.SetValueAsync(new QuestionFormInput("Wybierz:Kraj", "DE"))).Errors);
        Assert.Empty(await subWizard.CommitAsync());
        Assert.Equal("DE", Assert.IsType<PagePreviewStep>(flow.GetCurrentStep()).Fields.Single(f => f.Key == "6").Value);
    }
}
