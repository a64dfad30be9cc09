/*
 * Builds and owns the steps of the ending section. Each step holds a back-reference to this object
 * so it can enable the others and switch the current step in the shared model. The ordered
 * Elements array maps menu indices to steps and depends on the mode: USCONTENT leaves out
 * ChooseWay and SafetyScreen. The send mode and the step enable flags are saved as attributes of
 * one "E" element, with the flags packed into a bit mask. They are restored only when the closing
 * "E" is reached.
 */
using Common;
using Common.Ending;
using Common.Navigation;
using System.Xml;

namespace Model.Endings;

public class Ending : IEndingMenu, ISerializable
{
    readonly internal AFModel AFModel;
    readonly internal FormValidate FormValidate;
    readonly internal Opp Opp;
    readonly internal ChooseWay ChooseWay;
    readonly internal SafetyScreen SafetyScreen;
    readonly internal LogInScreen LogInScreen;
    readonly internal SendAndPrint SendAndPrint;
    readonly internal UltimateEnd UltimateEnd;
    /// <summary>
    /// Menu order of the steps. Index 0 is FormValidate in both modes, and AcElementClick relies on
    /// that.
    /// </summary>
    readonly IElement[] Elements;

    ISendAndPrint IEndingMenu.SendAndPrint => SendAndPrint;
    IOppScreen IEndingMenu.Opp => Opp;

    internal Ending(AFModel parent)
    {
        AFModel = parent;
        FormValidate = new(this);
        Opp = new(this);
        ChooseWay = new(this);
        SafetyScreen = new(this);
        LogInScreen = new(this);
        SendAndPrint = new(this);
        UltimateEnd = new(this);
        // The same index reaches different steps by mode. For example, index 1 is LogInScreen in
        // USCONTENT mode and ChooseWay otherwise.
        if (parent.ApplicationMode == ApplicationMode.USCONTENT)
            Elements = [FormValidate, LogInScreen, SendAndPrint, UltimateEnd];
        else
            Elements = [FormValidate, ChooseWay, SafetyScreen, LogInScreen, SendAndPrint, UltimateEnd];
    }

    /// <summary>
    /// Moves a user who is on one of the two steps that need a login back to the login screen. It
    /// then locks both steps, so they must be reached again through login.
    /// </summary>
    internal void LogOut()
    {
        var e = AFModel.GetCurrentModelClass();
        if (e == SendAndPrint || e == UltimateEnd)
        {
            AFModel.SetCurrentModelClass(LogInScreen);
        }
        SendAndPrint.Enabled = UltimateEnd.Enabled = false;
    }

    /// <summary>
    /// Locks every step after validation. FormValidate.Enabled is always true, so the review step
    /// stays reachable.
    /// </summary>
    public void EndingLeft()
    {
        Opp.Enabled = false;
        ChooseWay.Enabled = false;
        SafetyScreen.Enabled = false;
        LogInScreen.Enabled = false;
        SendAndPrint.Enabled = false;
        UltimateEnd.Enabled = false;
    }

    /// <summary>
    /// Rebuilds the error list on entry so the review shows the current state of the forms.
    /// </summary>
    public IElement GetFirstStep()
    {
        FormValidate.GenerateErrorList();
        return FormValidate;
    }

    public IElement GetLastStep()
    {
        return UltimateEnd;
    }

    public MenuElement MenuElement => MenuElement.Third;
    public bool Enabled => ((IMenu)AFModel.Forms).Enabled;
    /// <summary>
    /// True when any step of this section is the model's current step.
    /// </summary>
    public bool Clicked => Elements.Contains(AFModel.GetCurrentModelClass());

    public IReadOnlyList<IAcElement> GetAcElements()
    {
        // The as-cast yields null for an element that does not implement IAcElement.
        return Elements.Select(e => e as IAcElement).ToList();
    }

    /// <summary>
    /// Index 0 regenerates errors only while Opp is still locked, that is before validation has
    /// been passed. Once passed, the existing list is kept. Any other index below the array length
    /// selects that step directly, and indices at or past the length are ignored.
    /// </summary>
    public void AcElementClick(int ac)
    {
        if (ac == 0)
        {
            AFModel.SetCurrentModelClass(FormValidate);
            if (!Opp.Enabled)
            {
                FormValidate.GenerateErrorList();
            }
        }
        else if (ac < Elements.Length)
        {
            AFModel.SetCurrentModelClass(Elements[ac]);
        }
    }

    public void AcSubElementClick(int ac, int acSub)
    {
        return;
    }

    /// <summary>
    /// Writes sendMode as "1" or "0" and the enable mask as a decimal integer. SendAndPrint writes
    /// its own nested element.
    /// </summary>
    public void Serialize(XmlWriter writer)
    {
        writer.WriteStartElement("E");
        writer.WriteAttributeString("sendMode", SendAndPrint.SendMode ? "1" : "0");
        writer.WriteAttributeString("enabled", EnabledMask().ToString());
        SendAndPrint.Serialize(writer);
        writer.WriteEndElement();
    }

    public void Deserialize(XmlReader reader)
    {
        // Both attributes are read first, because reader.Read moves off the start element.
        var attrMode = reader.GetAttribute("sendMode");
        var attrEnabled = reader.GetAttribute("enabled");
        // An empty "E" element returns without restoring anything. Inside a non-empty one, "SP"
        // goes to SendAndPrint, the "E" end tag restores state and stops, and any other name
        // throws.
        if (!reader.IsEmptyElement)
        {
            while (reader.Read())
            {
                switch (reader.Name)
                {
                    case "SP":
                        SendAndPrint.Deserialize(reader);
                        break;
                    case "E":
                        RestoreState(attrMode, attrEnabled);
                        return;
                    default:
                        throw new FieldNotFoundException(reader);
                }
            }
        }
    }

    /// <summary>
    /// The bits are 1 Opp, 2 ChooseWay, 4 SafetyScreen, 8 LogInScreen, 16 SendAndPrint and 32
    /// UltimateEnd. For example, Opp, ChooseWay and LogInScreen enabled gives 1 + 2 + 8 = 11.
    /// </summary>
    private int EnabledMask()
    {
        int mask = 0;
        if (Opp.Enabled) mask |= 1;
        if (ChooseWay.Enabled) mask |= 2;
        if (SafetyScreen.Enabled) mask |= 4;
        if (LogInScreen.Enabled) mask |= 8;
        if (SendAndPrint.Enabled) mask |= 16;
        if (UltimateEnd.Enabled) mask |= 32;
        return mask;
    }

    /// <summary>
    /// A missing sendMode keeps the current mode, and a missing or non-numeric mask leaves every
    /// flag as it is. For example, mask 11 turns on Opp, ChooseWay and LogInScreen and turns off
    /// the other three. SendAndPrint is set through RestoreEnabled rather than its Enabled setter.
    /// </summary>
    private void RestoreState(string? sendMode, string? enabled)
    {
        if (sendMode is not null)
            SendAndPrint.SendMode = (sendMode == "1");
        if (!int.TryParse(enabled, out int mask))
            return;
        Opp.Enabled = (mask & 1) != 0;
        ChooseWay.Enabled = (mask & 2) != 0;
        SafetyScreen.Enabled = (mask & 4) != 0;
        LogInScreen.Enabled = (mask & 8) != 0;
        SendAndPrint.RestoreEnabled((mask & 16) != 0);
        UltimateEnd.Enabled = (mask & 32) != 0;
    }
}
