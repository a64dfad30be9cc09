/*
 * Gate that requires a logged-in user before send-and-print. Next checks the model's login flag.
 * On success it unlocks and shows SendAndPrint. On failure it locks SendAndPrint and UltimateEnd
 * and returns a message keyed "logged".
 */
using Common;
using Common.Ending;
using Common.Extensions;
using Common.Navigation;

namespace Model.Endings;

public class LogInScreen : ILogInScreen
{
    private readonly Ending ending;

    internal LogInScreen(Ending ending)
    {
        this.ending = ending;
    }

    private Dictionary<string, string> Validate()
    {
        if (!ending.AFModel.isLogged)
        {
            return new() { { "logged", "Aby przejść do następnego ekranu, należy utworzyć konto lub zalogować się na istniejące konto." } };
        }
        return [];
    }

    public ElementType GetElementType() => ElementType.LogInScreen;
    public Dictionary<string, string>? Next()
    {
        var message = Validate();
        if (message.Count == 0)
        {
            ending.SendAndPrint.Enabled = true;
            ending.AFModel.SetCurrentModelClass(ending.SendAndPrint);
        }
        else
        {
            EnableEdit();
        }
        return message;
    }

    /// <summary>
    /// USCONTENT mode has no choice or safety step, so Back goes to validation. Otherwise a
    /// logged-in user returns to ChooseWay, since ChooseWay skipped the safety step for them, and
    /// anyone else returns to the safety step.
    /// </summary>
    public void Back()
    {
        if (ending.AFModel.ApplicationMode == ApplicationMode.USCONTENT)
        {
            ending.AFModel.SetCurrentModelClass(ending.FormValidate);
        }
        else if (ending.AFModel.isLogged)
        {
            ending.AFModel.SetCurrentModelClass(ending.ChooseWay);
        }
        else
        {
            ending.AFModel.SetCurrentModelClass(ending.SafetyScreen);
        }
    }

    public void EnableEdit()
    {
        ending.SendAndPrint.Enabled = false;
        ending.UltimateEnd.Enabled = false;
    }

    public bool NextAvailable => true;
    public bool BackAvailable => true;
    public bool EnableEditAvailable => ending.SendAndPrint.Enabled;
    public bool ZoomAvailable => false;
    public string Name => "Ekran logowania";
    public bool Enabled { get; set; }
    public bool Clicked => ending.AFModel.GetCurrentModelClass() == this;
    public IReadOnlyList<IAcSubElement>? GetAcSubElements() => null;
}
