using System.Globalization;
using System.Text;
using ApplicationLogic.Abstraction;
using ApplicationLogic.Models.WizardsInputs;
using Host;
using Maui.Platforms.Windows.ViewModels.Steps;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using SharedInterface.Resources.Translations;
using SharedInterface.Resources.Translations.Modals;
using SharedInterface.Resources.Translations.Pages;

namespace Tests.Maui;

// OCR: on the income step "Wczytaj PIT z pliku PDF" opens the PDF step: its file area, then, with a
// file picked in the open-file dialog, the button that has the web API stand-in's OCR read it into a PIT-11.
[Collection("WSClient")]
public class PdfStepTests : IClassFixture<DesktopApp>, IDisposable
{
    private readonly DesktopApp app;

    public PdfStepTests(DesktopApp app)
    {
        this.app = app;
        app.Home();
    }

    public void Dispose() => app.Home();

    [Fact]
    public void APdfGivenOnThePdfStepIsReadIntoAPit11()
    {
        app.Tap(HomePageResources.Tile1Title.ToUpper());
        app.OnUi(() => app.Services.GetRequiredService<IWizardFlowService>().SetValueAsync(
            new QuestionFormInput("SposobZlozenia:SamotneMatki", "true"))).Wait();
        app.TapShown(CommonResources.Next.ToUpper());
        app.TapShown("Wczytaj PIT z pliku PDF");
        var step = app.OnUi(() => app.Shown!.GetVisualTreeDescendants().OfType<BindableObject>()
            .Select(v => v.BindingContext).OfType<DesktopPdfStepViewModel>().First());
        Assert.True(app.OnUi(() => step.IsPickerVisible));

        // The stand-in's OCR reads a document given as the "field = value" lines OCR results are kept in.
        var file = Path.Combine(Directory.CreateTempSubdirectory("PitProTests-").FullName, "pit11.pdf");
        File.WriteAllBytes(file, Encoding.UTF8.GetBytes("FormName = PIT-11\n12 = 44051401359\n29 = 61000,00\n"));
        app.Tap(PdfDialogResources.DropHint); // the area opens the open-file dialog, which takes the typed path
        app.Until(() => HostEssentials.OpenFile.Question != null, "the open-file dialog");
        Assert.True(HostEssentials.OpenFile.Answer(file));
        app.Until(() => !step.PickFileCommand.IsRunning, "the file picked");
        app.Press("Wczytaj zawartość pliku");

        // The PIT-11 read opens on its page, to be checked before it is added to the income.
        app.Until(() => app.Window.Navigation.ModalStack.Count == 0 && Step() is DesktopPagePreviewStepViewModel, "the PIT-11 read");
        var income = app.OnUi(() => ((DesktopPagePreviewStepViewModel)Step()!).Fields.First(f => f.FieldKey == "29").Value);
        Assert.Equal(61000m, decimal.Parse(income!, NumberStyles.Number));
    }

    private object? Step() => app.OnUi(() =>
        ((ContentView)app.Shown!.FindByName("StepContentView")).Content?.BindingContext);
}
