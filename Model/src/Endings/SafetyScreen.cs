/*
 * Step shown before login. Next always unlocks the login step. It then either goes straight to
 * send-and-print for a logged-in user, or shows the login screen and locks send-and-print.
 * SendMode only mirrors the flag set by ChooseWay.
 */
using Common;
using Common.Ending;
using Common.Navigation;

namespace Model.Endings;

public class SafetyScreen : ISafetyScreen
{
    private readonly Ending ending;

    internal SafetyScreen(Ending ending)
    {
        this.ending = ending;
    }

    public bool SendMode => ending.SendAndPrint.SendMode;

    public ElementType GetElementType()
    {
        return ElementType.SafetyScreen;
    }

    public Dictionary<string, string>? Next()
    {
        ending.LogInScreen.Enabled = true;
        if (ending.AFModel.isLogged)
        {
            ending.AFModel.SetCurrentModelClass(ending.SendAndPrint);
            ending.SendAndPrint.Enabled = true;
        }
        else
        {
            ending.AFModel.SetCurrentModelClass(ending.LogInScreen);
            ending.SendAndPrint.Enabled = false;
        }
        return [];
    }

    public void Back()
    {
        ending.AFModel.SetCurrentModelClass(ending.ChooseWay);
    }

    /// <summary>
    /// Locks only the steps that come after this one.
    /// </summary>
    public void EnableEdit()
    {
        ending.LogInScreen.Enabled = false;
        ending.SendAndPrint.Enabled = false;
        ending.UltimateEnd.Enabled = false;
    }

    public bool NextAvailable => true;
    public bool BackAvailable => true;
    public bool EnableEditAvailable => ending.LogInScreen.Enabled;
    public bool ZoomAvailable => false;
    public string Name => "Bezpieczeństwo PIT";
    public bool Enabled { get; set; }
    public bool Clicked => ending.AFModel.GetCurrentModelClass() == this;
    public IReadOnlyList<IAcSubElement>? GetAcSubElements() => null;
}
