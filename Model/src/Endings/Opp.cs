/*
 * Step whose three values and percent map are stored on the model's forms object, not here: every
 * getter and setter forwards to the matching forms method. Next continues to the send choice, or
 * in USCONTENT mode goes straight to sending through ChooseWay. Back returns to validation, and
 * EnableEdit locks every later step.
 */
using Common;
using Common.Custom;
using Common.Ending;
using Common.Navigation;

namespace Model.Endings;

public class Opp : IOppScreen, IOpp
{
    private readonly Ending ending;

    internal Opp(Ending ending)
    {
        this.ending = ending;
    }

    /// <summary>
    /// Holds no copy of its own, so each read reflects the forms at that moment.
    /// </summary>
    public string? KRS { get => ending.AFModel.forms.GetOppKRS(); set => ending.AFModel.forms.SetOppKrs(value); }
    public string? Cel { get => ending.AFModel.forms.GetOppTaxDestination(); set => ending.AFModel.forms.SetOppTaxDestination(value); }
    public bool Zgoda { get => ending.AFModel.forms.GetOppAgreement(); set => ending.AFModel.forms.SetOppAgreement(value); }

    public Dictionary<string, string?> GetPercentValues()
    {
        return ending.AFModel.forms.GetPercentValues();
    }

    public ElementType GetElementType() => ElementType.Opp;
    public Dictionary<string, string>? Next()
    {
        if (ending.AFModel.ApplicationMode == ApplicationMode.USCONTENT)
        {
            return ending.ChooseWay.NextAndSend();
        }
        // The choice step must be unlocked before it becomes current, so it counts as reachable in
        // the menu.
        ending.ChooseWay.Enabled = true;
        ending.AFModel.SetCurrentModelClass(ending.ChooseWay);
        return [];
    }

    public void Back()
    {
        ending.AFModel.SetCurrentModelClass(ending.FormValidate);
    }

    public void EnableEdit()
    {
        ending.ChooseWay.Enabled = false;
        ending.SafetyScreen.Enabled = false;
        ending.LogInScreen.Enabled = false;
        ending.SendAndPrint.Enabled = false;
        ending.UltimateEnd.Enabled = false;
    }

    public bool NextAvailable => true;
    public bool BackAvailable => true;
    /// <summary>
    /// Editing is offered once Next has unlocked ChooseWay.
    /// </summary>
    public bool EnableEditAvailable => ending.ChooseWay.Enabled;
    public bool ZoomAvailable => false;
    public string Name => "1,5 % Podatku";
    public bool Enabled { get; set; }
    public bool Clicked => ending.AFModel.GetCurrentModelClass() == this;
    public IReadOnlyList<IAcSubElement>? GetAcSubElements() => null;
}
