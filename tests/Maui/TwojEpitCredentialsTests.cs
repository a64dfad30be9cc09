using Maui.Platforms.Windows.ViewModels.Steps;
using SharedInterface.Resources.Translations.Modals;

namespace Tests.Maui;

// The Twój e-PIT credentials card checks the PESEL before anything is sent to the tax portal.
[Collection("Maui app")]
public class TwojEpitCredentialsTests
{
    [Theory]
    [InlineData("", "required")]
    [InlineData("44051401358", "invalid")] // last digit is not the checksum
    [InlineData("44051401359", null)]
    public async Task PeselIsRequiredAndMustPassItsChecksum(string pesel, string? expected)
    {
        // The amounts stay empty, so the submit stops at validation and reaches no service.
        var credentials = new DesktopTwojEpitCredentialsViewModel(null!, null!, null!, null!) { Pesel = pesel };

        await credentials.SubmitCommand.ExecuteAsync(null);

        Assert.Equal(
            expected switch { "required" => TwojEpitDialogResources.FieldRequired, "invalid" => TwojEpitDialogResources.InvalidPesel, _ => null },
            credentials.PeselError);
    }
}
