using Common;
using Host;
using Infrastructure.Abstraction;
using Maui.ViewModels.Wizard;
using Microsoft.Extensions.DependencyInjection;

namespace Tests.Maui;

// What the app keeps and reads on the user's machine, as the Windows platform gives it: saved tax payers in the
// user's AppData folder (there from the start, so nothing lands in the working folder), and a PDF chosen in the
// open-file dialog.
[Collection("Maui app")]
public class UserFilesTests(DesktopApp app) : IClassFixture<DesktopApp>
{
    [Fact]
    public void SavedTaxPayerIsKeptInTheUsersAppData()
    {
        var taxPayer = new TaxPayer { Kraj = "PL", PierwszeImie = "Jan", Nazwisko = "Kowalski", PESEL = "44051401359" };

        Assert.True(app.Services.GetRequiredService<ITaxPayerStore>().Upsert(taxPayer));

        // The fixture's AppData (XDG_CONFIG_HOME), where the next start reads it from.
        Assert.True(File.Exists(Path.Combine(Environment.GetEnvironmentVariable("XDG_CONFIG_HOME")!, "Melsarel.info", "taxpayers.dat")));
    }

    [Fact]
    public void FileFieldTakesThePathTypedIntoTheOpenFileDialog()
    {
        var field = app.Services.GetRequiredService<QuestionFieldViewModel>();
        var picked = new List<string>();
        field.FilePickRequested += path =>
        {
            picked.Add(path);
            return Task.CompletedTask;
        };
        var file = typeof(UserFilesTests).Assembly.Location;

        Pick(field, ""); // an empty line cancels
        Pick(field, file);

        Assert.Equal([file], picked);
    }

    private void Pick(QuestionFieldViewModel field, string line)
    {
        app.OnUi(() => field.PickFileCommand.Execute(null));
        app.Until(() => HostEssentials.OpenFile.Question != null, "the open-file dialog");
        Assert.True(HostEssentials.OpenFile.Answer(line));
        app.Until(() => !field.PickFileCommand.IsRunning, "the dialog closed");
    }
}
