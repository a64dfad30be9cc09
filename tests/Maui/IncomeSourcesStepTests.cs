using Maui.Pages;
using Microsoft.Maui.Controls;
using SharedInterface.Resources.Translations;
using SharedInterface.Resources.Translations.Pages;

namespace Tests.Maui;

// Filling a return through the wizard: from the tax-way step DALEJ leads to the income sources
// ("Przychody"), where the user ticks income from employment (PIT-11) and goes on.
[Collection("Maui app")]
public class IncomeSourcesStepTests : IClassFixture<DesktopApp>
{
    private readonly DesktopApp app;

    public IncomeSourcesStepTests(DesktopApp app)
    {
        this.app = app;
        app.Home();
    }

    [Fact]
    public void EmploymentIncomeIsPickedOnTheIncomeSourcesStep()
    {
        app.Tap(HomePageResources.Tile2Title.ToUpper());
        // Individually, a return (not a correction): each choice made by hand, as the host's "check" does.
        Check(1); Check(0); Check(5); Check(4);
        app.Tap(CommonResources.Next.ToUpper());

        var employment = CheckBoxAfter(Employment);
        app.OnUi(() => employment.IsChecked = true);
        Thread.Sleep(500);
        Assert.True(app.OnUi(() => employment.IsChecked));
        app.Tap(CommonResources.Next.ToUpper());

        // The wizard has gone on past the income sources (to the deductions).
        Assert.DoesNotContain(Texts(), t => t.StartsWith(Employment));
    }

    private const string Employment = "wynagrodzenia ze stosunku pracy";

    private ContentView StepContent() =>
        app.OnUi(() => Assert.IsType<WizardFlowPage>(app.Shown).FindByName<ContentView>("StepContentView"));

    private List<string> Texts() =>
        app.OnUi(() => StepContent().GetVisualTreeDescendants().OfType<Label>().Where(l => l.IsVisible).Select(l => l.Text ?? "").ToList());

    private void Check(int index)
    {
        app.OnUi(() =>
        {
            var box = StepContent().GetVisualTreeDescendants().OfType<CheckBox>().ElementAt(index);
            box.IsChecked = !box.IsChecked;
        });
        Thread.Sleep(500);
    }

    /// <summary>The check box just before the label starting with the text (a check box row shows its box, then its label).</summary>
    private CheckBox CheckBoxAfter(string text) =>
        app.OnUi(() =>
        {
            CheckBox? last = null;
            foreach (var element in StepContent().GetVisualTreeDescendants())
            {
                if (element is CheckBox box)
                    last = box;
                else if (element is Label label && label.Text?.StartsWith(text) == true && last is not null)
                    return last;
            }
            throw new InvalidOperationException($"no check box for {text} on the screen");
        });
}
