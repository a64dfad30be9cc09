/*
 * Drives the home page through the shared DesktopApp and checks where each entry point leads: the
 * step-by-step tile and the new declaration modal both land on the wizard's first step, and the
 * account button shows the login modal.
 */
using ApplicationLogic.Abstraction;
using Maui.Pages;
using Maui.Pages.Desktop;
using Maui.Views.Desktop.Modals;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using SharedInterface.Resources.Translations;
using SharedInterface.Resources.Translations.Layout;
using SharedInterface.Resources.Translations.Modals;
using SharedInterface.Resources.Translations.Pages;

namespace Tests.Maui;

// From the home page a user opens the wizard (a tile, or the top bar's new declaration modal) and the
// login modal (the top bar's account button), through the app's container and navigation.
[Collection("Maui app")] // Application.Current is one for the process
public class HomePageTests : IClassFixture<DesktopApp>
{
    private readonly DesktopApp app;

    public HomePageTests(DesktopApp app)
    {
        this.app = app;
        // xUnit builds a new instance per test, so going home here starts every test from the home
        // page, whatever the last test left open.
        app.Home();
    }

    [Fact]
    public void StepByStepTileOpensTheWizardOnItsFirstStep()
    {
        app.Tap(HomePageResources.Tile2Title.ToUpper());

        AssertWizardOnItsFirstStep();
    }

    [Fact]
    public void NewDeclarationModalWithTheWizardChosenOpensTheWizard()
    {
        app.Tap(TopBarLayoutResources.NewDeclarationButton);
        Assert.IsType<NewDeclarationModalView>(ModalContent());

        app.Tap(NewDeclarationDialogResources.EasiestWayTitle);
        app.Tap(CommonResources.Next);

        // Choosing the wizard in the modal must also close it, or the wizard page would not be the
        // one shown.
        Assert.Empty(app.Window.Navigation.ModalStack);
        AssertWizardOnItsFirstStep();
    }

    [Fact]
    public void AccountButtonOpensTheLoginModal()
    {
        app.Tap(TopBarLayoutResources.MyAccountButton);

        Assert.IsType<LoginModalView>(ModalContent());
        var texts = app.OnUi(() => app.Shown!.GetVisualTreeDescendants().OfType<Label>().Select(l => l.Text).ToList());
        Assert.Contains(LoginDialogResources.EmailLabel, texts);
    }

    /// <summary>
    /// The modal's view is the content of the DesktopModalPage's "ModalContent" box; the test fails
    /// if the shown page is no modal.
    /// </summary>
    private View? ModalContent() =>
        app.OnUi(() => Assert.IsType<DesktopModalPage>(app.Shown).FindByName<ContentView>("ModalContent").Content);

    private void AssertWizardOnItsFirstStep()
    {
        var page = Assert.IsType<WizardFlowPage>(app.Shown);
        Assert.NotNull(app.OnUi(() => page.FindByName<ContentView>("StepContentView").Content));
        // The wizard flow service from the app's container must itself report its first step, not
        // just the page showing some content.
        Assert.True(app.OnUi(() => app.Services.GetRequiredService<IWizardFlowService>().IsFirstStep()));
    }
}
