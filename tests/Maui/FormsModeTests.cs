using System.Reflection;
using System.Text.RegularExpressions;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using CommunityToolkit.Mvvm.Input;
using Host;
using Maui.Abstraction;
using Maui.Models;
using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.Services;
using Maui.ViewModels.Steps;
using Maui.ViewModels.Wizard;
using Microsoft.Extensions.Logging.Abstractions;
using Microsoft.Maui.Controls;
using SharedInterface.Resources.Translations;
using SharedInterface.Resources.Translations.Pages;

namespace Tests.Maui;

// The forms mode as a user drives it: the home tile, the tax way as it starts, PIT-37 picked, the
// attachments passed, then the form's pages, the validation summary and a correction.
[Collection("Maui app")]
public class FormsModeTests : IClassFixture<DesktopApp>, IDisposable
{
    private static readonly string next = CommonResources.Next.ToUpper();
    private readonly DesktopApp app;

    public FormsModeTests(DesktopApp app)
    {
        this.app = app;
        StartForms("PIT-37");
        app.Tap(next);
    }

    [Fact]
    public void PagePreviewEditsAFieldIntoTheForm()
    {
        // The first income typed into on the page (page 1's boxes open the tax payer step, many
        // incomes the income input).
        DesktopPreviewFieldViewModel? field = null;
        for (var page = 0; page < 5 && (field = FirstIncome()) is null; page++)
            app.Tap(next);
        var preview = Assert.IsType<DesktopPagePreviewStepViewModel>(app.Step());
        DesktopPreviewFieldViewModel? FirstIncome() => app.OnUi(() => Assert.IsType<DesktopPagePreviewStepViewModel>(app.Step()).Fields
                .FirstOrDefault(f => f.IsEditable && !f.IsRadio && !f.HasOptions && !f.Field!.RequireSubwizard && f.Field.Label == "Przychód"));

        app.OnUi(() => field!.TapCommand.Execute(null));
        Settle();
        Assert.True(app.OnUi(() => preview.IsTextEditing));
        app.OnUi(() => preview.EditValue = "1234");
        app.OnUi(() => preview.CommitEditCommand.Execute(null));
        Settle();

        var value = app.OnUi(() => preview.Fields.First(f => f.FieldKey == field!.FieldKey).Field!.Value);
        Assert.StartsWith("1234", Regex.Replace(value, @"\D", ""));
    }

    [Fact]
    public void ValidationListsErrorsAndGoesBackToTheField()
    {
        for (var page = 0; page < 10 && app.Step() is DesktopPagePreviewStepViewModel; page++)
            app.Tap(next);
        Assert.IsType<ValidationStepViewModel>(app.Step());

        app.Tap(CommonResources.BackToField);

        var preview = Assert.IsType<DesktopPagePreviewStepViewModel>(app.Step());
        Assert.Contains(app.OnUi(() => preview.Fields.ToList()), f => f.IsErrorTarget);
    }

    [Fact]
    public void ACorrectionsKindAndJustificationReachItsOrdZu()
    {
        // The purpose box of page 1 opens the correction step; the justification typed there
        // is kept as the hand leaves it for the step's button, and lands in the correction's ORD-ZU.
        var purpose = app.OnUi(() => Assert.IsType<DesktopPagePreviewStepViewModel>(app.Step()).Fields.First(f => f.FieldKey == "7:Korekta"));
        app.OnUi(() => purpose.TapCommand.Execute(null));
        app.TapShown("Korekta zeznania");
        app.TapShown("Korekta w związku z unikaniem opodatkowania");
        app.Type("Uzasadnienie przyczyn korekty", "Pomylono kwotę przychodu");
        app.Press("Zapisz");

        string Shown() => app.OnUi(() => new Screen(app.Window).Render());
        for (var page = 0; page < 6 && !Shown().Contains("POMYLONO KWOTĘ PRZYCHODU"); page++)
            app.TapShown(next);
        Assert.Contains("ORD-ZU (w PIT-37)", Shown());
        Assert.Contains("POMYLONO KWOTĘ PRZYCHODU", Shown());
    }

    [Fact]
    public void AReadOnlyBoxRefusesTyping()
    {
        // PIT-38's box 22 opens its dialog; the revenue abroad there is PIT/ZG's, shown read-only, and the hand can't type into it.
        StartForms("PIT-38");
        app.Tap(next);
        var preview = Assert.IsType<DesktopPagePreviewStepViewModel>(app.Step());
        app.OnUi(() => preview.Fields.First(f => f.FieldKey == "22").TapCommand.Execute(null));
        app.Until(() => app.Render().Contains("wykazany w PIT/ZG"));

        var box = app.FieldAfter("Przychód (dochód) osiągnięty za granicą");
        Assert.Contains($"[{box}] field \"MainEntry\" = \"\" (read-only)", app.Render());
        Assert.Equal($"can't type [{box}]", app.OnUi(() =>
        {
            var screen = new Screen(app.Window);
            screen.Render();
            return screen.Do($"type {box} 1200");
        }));
        app.Press("Anuluj");
    }

    [Fact]
    public void ABoxTypedOnAPitBCopyAndLeftByTheTreeStaysOnThatCopy()
    {
        // PIT-36L with two PIT/B: copy 1's box 23 typed and left by the form tree keeps its value there; copy 2's stays empty.
        StartForms("PIT-36L");
        app.Do("check", app.Control("check", "PIT/B"));
        app.Do("pick", app.Control("picker", ""), "2"); // PIT/B's count, the first picker of the attachments
        app.Tap(next);
        app.Tap("PIT/B melsarela (w PIT-36L)"); // the tree lists the copies' pages
        OpenPitBPage(1, "Strona nr 1");
        app.OnUi(() => Box("23").TapCommand.Execute(null));
        Settle();
        app.Type("Editor", "50000");

        OpenPitBPage(1, "Strona nr 2");
        OpenPitBPage(1, "Strona nr 1");
        Assert.StartsWith("50000", Digits("23"));
        OpenPitBPage(2, "Strona nr 1");
        Assert.Equal("", Digits("23"));
    }

    [Fact]
    public async Task AFormPageSavesATickedCheckboxAsTrue()
    {
        // A PIT added by hand (the small screen's form page): the box the user ticks is saved ticked.
        var (page, wizard, _) = await PageStep(new PageFormStep("s", "s", "", [], "PIT-11", "Podatnik"), PitAdditionMode.ApplicationForm, false, null);
        ((StepDataFieldViewModel)page.Fields.Single()).DataFieldViewModel.IsFieldChecked = true;

        await ((IAsyncRelayCommand)page.NextCommand).ExecuteAsync(null);

        var saved = (IReadOnlyDictionary<string, string>)wizard.Calls.Single(c => c.Name == "SavePageFormDataAsync").Args[0]!;
        Assert.Equal("true", saved["10"]);
    }

    [Fact]
    public async Task APreviewOpenedAtAnErrorInASubWizardMapsItsFieldsInTheCachedAdditionMode()
    {
        var (_, _, mapper) = await PageStep(new PagePreviewStep("s", "s", "", [], "PIT-11", "Podatnik"), PitAdditionMode.WithoutSave, true, "10");

        Assert.True(mapper.Context!.HideEmptyGroups);
    }

    public void Dispose() => app.Home();

    /// <summary>The wizard's page step entered with the addition mode cached, over one checkbox left unticked.</summary>
    private static async Task<(PageStepViewModel Page, UltimateEndActionsTests.Recorder Wizard, OneCheckbox Mapper)> PageStep(
        IWizardUiStep step, PitAdditionMode mode, bool isSubWizard, string? errorFieldKey)
    {
        T Fake<T>() where T : class => DispatchProxy.Create<T, UltimateEndActionsTests.Recorder>();
        var wizard = DispatchProxy.Create<IAsyncWizardFlowServiceDecorator, AcceptingWizard>();
        var cache = new MemoryCache();
        cache.Set<PitAdditionMode?>("PitAdditionMode", mode);
        var mapper = new OneCheckbox(new StepDataFieldViewModel(Fake<IWizardFlowService>(), Fake<IWizardNavigationController>(),
            Fake<IModalNavigationService>(), Fake<INavigationService>(), Fake<ILoadingService>(), Fake<IWizardValueService>(),
            Fake<IWizardInputFactory>(), NullLogger<StepDataFieldViewModel>.Instance, Fake<IDialogService>(), new DataFieldViewModel()));
        var page = new PageStepViewModel(mapper, Fake<IWizardNavigationController>(), Fake<ILoadingService>(), wizard,
            Fake<IWizardFieldHandlerService>(), Fake<IPendingOperationsService>(), cache, Fake<IDialogService>(),
            NullLogger<PageStepViewModel>.Instance, Fake<IMetricsService>());
        await page.InitializeAsync(step, isSubWizard, errorFieldKey);
        return (page, (UltimateEndActionsTests.Recorder)(object)wizard, mapper);
    }

    /// <summary>The wizard's flow, which takes every move.</summary>
    public class AcceptingWizard : UltimateEndActionsTests.Recorder
    {
        protected override object? Invoke(MethodInfo? method, object?[]? args) => method!.Name == "NextAsync"
            ? Task.FromResult<IReadOnlyDictionary<string, string>>(new Dictionary<string, string>())
            : base.Invoke(method, args);
    }

    /// <summary>Maps every step to its one checkbox, box 10, and keeps the context it was given.</summary>
    private sealed class OneCheckbox(StepDataFieldViewModel field) : IWizardFieldMapper
    {
        public WizardFieldMapContext? Context { get; private set; }

        public IEnumerable<IWizardFieldViewModel> MapStep(IWizardUiStep step, WizardFieldMapContext context)
        {
            Context = context;
            field.Initialize(new WizardField("10", "Ulga", "", FieldType.Checkbox, FieldSubType.None, "false", "false",
                true, true, false, false, null, null, null, null, null, IconType.None), "s", "", false, true);
            return [field];
        }
    }

    /// <summary>The forms mode from home with the form ticked, at its attachments.</summary>
    private void StartForms(string form)
    {
        app.Home();
        app.Tap(HomePageResources.Tile3Title.ToUpper());
        app.Tap(next); // the tax way as shown at start (Indywidualnie) passes
        Check(form);
        app.Tap(next);
    }

    /// <summary>The box of the page shown, by its number.</summary>
    private DesktopPreviewFieldViewModel Box(string number) =>
        Assert.IsType<DesktopPagePreviewStepViewModel>(app.Step()).Fields.First(f => f.FieldKey == number);

    private string Digits(string box) => Regex.Replace(app.OnUi(() => Box(box).Field!.Value) ?? "", @"\D", "");

    /// <summary>Taps the page under the PIT/B copy (1 or 2) in the form tree and waits for it.</summary>
    private void OpenPitBPage(int copy, string page)
    {
        var screen = app.Render();
        var at = Regex.Matches(screen, @"\[\d+\] tap ""PIT/B melsarela \(w PIT-36L\)""")[copy - 1].Index;
        app.Do("tap", int.Parse(Regex.Match(screen[at..], $@"\[(\d+)\] tap ""{page}""").Groups[1].Value));
        app.Until(() => app.Window.Navigation.ModalStack.Count == 0 && app.Step() is DesktopPagePreviewStepViewModel);
    }

    private void Settle() => Thread.Sleep(1500);

    /// <summary>Ticks the check box of the label so, as the host's "check N" does.</summary>
    private void Check(string name)
    {
        // A check box stands before its own label on the screen.
        var text = app.Render();
        Assert.True(text.Contains("\n  " + name + "\n"), text);
        app.Do("check", int.Parse(Regex.Matches(text[..text.IndexOf("\n  " + name + "\n")], @"\[(\d+)\] check ").Last().Groups[1].Value));
    }
}
