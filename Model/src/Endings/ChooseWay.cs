/*
 * Runs the step where the user chooses between sending and printing the declaration. Both entry
 * points set the send flag on the shared send-and-print step and then take one common path. In
 * USCONTENT mode that path hands off to the safety step's Next. Otherwise it unlocks the safety
 * step and jumps to send-and-print for a logged-in user, or to the safety step for anyone else.
 * Back returns to validation, and EnableEdit locks every later step.
 */
using Common;
using Common.Ending;
using Common.Navigation;

namespace Model.Endings;

public class ChooseWay : IChooseWay
{
    private readonly Ending ending;

    internal ChooseWay(Ending ending)
    {
        this.ending = ending;
    }

    public Dictionary<string, string>? NextAndPrint()
    {
        ending.SendAndPrint.SendMode = false;
        return SimpleNext();
    }

    public Dictionary<string, string>? NextAndSend()
    {
        ending.SendAndPrint.SendMode = true;
        return SimpleNext();
    }

    /// <summary>
    /// The non-USCONTENT branch returns an empty dictionary to mean no errors. In USCONTENT mode
    /// the result is whatever the safety step's Next returns.
    /// </summary>
    private Dictionary<string, string>? SimpleNext()
    {
        if (ending.AFModel.ApplicationMode == ApplicationMode.USCONTENT)
        {
            return ending.SafetyScreen.Next();
        }
        ending.SafetyScreen.Enabled = true;
        // A logged-in user skips the safety and login screens, so login and send-and-print are
        // unlocked together here.
        if (ending.AFModel.isLogged)
        {
            ending.LogInScreen.Enabled = true;
            ending.SendAndPrint.Enabled = true;
            ending.AFModel.SetCurrentModelClass(ending.SendAndPrint);
        }
        else
        {
            ending.AFModel.SetCurrentModelClass(ending.SafetyScreen);
        }
        return [];
    }

    public bool OnlyZap3 => false;

    public ElementType GetElementType()
    {
        return ElementType.ChooseWay;
    }

    /// <summary>
    /// A plain Next is treated as choosing to send.
    /// </summary>
    public Dictionary<string, string>? Next()
    {
        return NextAndSend();
    }

    public void Back()
    {
        ending.AFModel.SetCurrentModelClass(ending.FormValidate);
    }

    public void EnableEdit()
    {
        ending.SafetyScreen.Enabled = false;
        ending.LogInScreen.Enabled = false;
        ending.SendAndPrint.Enabled = false;
        ending.UltimateEnd.Enabled = false;
    }

    public bool NextAvailable => true;
    public bool BackAvailable => true;
    public bool EnableEditAvailable => ending.SafetyScreen.Enabled;
    public bool ZoomAvailable => false;
    public string Name => "Złożenie deklaracji";
    public bool Enabled { get; set; }
    public bool Clicked => ending.AFModel.GetCurrentModelClass() == this;
    public IReadOnlyList<IAcSubElement>? GetAcSubElements() => null;
}
