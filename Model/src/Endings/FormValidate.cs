/*
 * Backs the review step. It runs each PIT form's validation into a per-form error list and blocks
 * Next while any form still has an error. On success it unlocks Opp and moves on toward the send
 * choice. Several methods let the user jump from a listed error back into a form, either to a page
 * by field name or into the bank-account sub-wizard found by field tag. Forms are looked up by
 * hash code in FormList, so GenerateErrorList must have run before those calls.
 */
using Common;
using Common.Custom;
using Common.Ending;
using Common.Extensions;
using Common.Forms;
using Common.Navigation;
using System.Reflection;

namespace Model.Endings;

public class FormValidate : IFormValidate
{
    private readonly Ending ending;

    internal FormValidate(Ending ending)
    {
        this.ending = ending;
    }

    /// <summary>
    /// Stops at the first form that has any error and returns one message keyed by the empty
    /// string. It returns an empty dictionary when FormList is null or no form has errors.
    /// </summary>
    private Dictionary<string, string>? Validate()
    {
        if (this.FormList is not null)
        {
            foreach (var form in this.FormList)
            {
                if (form.ErrorList.Count > 0)
                {
                    return new() { { "", "Aby przejść do następnego ekranu, należy poprawić błędy." } };
                }
            }
        }
        return [];
    }

    /// <summary>
    /// Replaces FormList with a new snapshot holding one entry per PIT, in list order.
    /// </summary>
    internal void GenerateErrorList()
    {
        FormList = ending.AFModel.forms.PitList.Select(pit => new FormListStruct(pit, GenerateErrorList(pit).ToList())).ToList();
    }

    /// <summary>
    /// Flattens pit.Validate's map of field to messages into one entry per message. A null map or a
    /// null message list adds nothing. For example, {"A": ["x", "y"], "B": null} yields two
    /// entries, both keyed "A".
    /// </summary>
    private static IEnumerable<FormListErrorStruct> GenerateErrorList(IPit pit)
    {
        foreach (var kvp in pit.Validate() ?? [])
        {
            if (kvp.Value is not null)
            {
                foreach (var m in kvp.Value)
                {
                    yield return new(kvp.Key, m);
                }
            }
        }
    }

    public IReadOnlyList<FormListStruct>? FormList { get; private set; }

    public bool IsWrongTaxationYear() => AFModel.CurrentYear != YearConstans.CurrentTaxYear;

    /// <summary>
    /// Uses the first page that has a field tagged FullAccNumber; First throws if the form, page or
    /// field is absent. It opens that field's sub-wizard when the field is flagged for one, and
    /// otherwise navigates to the field.
    /// </summary>
    public void LoadAccountSubWizard(int formHashCode)
    {
        var form = FormList.First(el => el.FormHashCode == formHashCode).Form;
        var page = form.Pages.First(p => p.GetPage().Any(fd => fd.FieldDisplay.Tag == "FullAccNumber"));
        var field = page.GetPage().First(fd => fd.FieldDisplay.Tag == "FullAccNumber");
        if (field.FieldDisplay.SubWizardField)
        {
            page.SubWizardClick(field.FieldDisplay.Name);
        }
        else
        {
            BackToField(formHashCode, field.FieldDisplay.Name);
        }
    }

    public void LoadAccountOwnerSubWizard(int formHashCode)
    {
        var form = FormList.First(el => el.FormHashCode == formHashCode).Form;
        // When no page has an AccountOwner field, the method falls back to the account-number
        // sub-wizard below.
        var page = form.Pages.FirstOrDefault(p => p.GetPage().Any(fd => fd.FieldDisplay.Tag == "AccountOwner"));
        FieldDefinition? field = page?.GetPage()?.FirstOrDefault(fd => fd.FieldDisplay.Tag == "AccountOwner");
        if (field is null)
        {
            LoadAccountSubWizard(formHashCode);
            return;
        }
        if ((bool)field?.FieldDisplay.SubWizardField)
        {
            page.SubWizardClick(field.Value.FieldDisplay.Name);
        }
        else
        {
            BackToField(formHashCode, field.Value.FieldDisplay.Name);
        }
    }

    public void IgnoreElement(int formHashCode, string errorHashCode)
    {
        FormList.First(el => el.FormHashCode == formHashCode).IgnoreFormError(errorHashCode);
    }

    public void BackToField(int pitHashCode, string fieldName)
    {
        // Returns silently if no PIT matches the hash code or the PIT has no property named P_
        // followed by fieldName.
        var pit = ending.AFModel.forms.PitList.FirstOrDefault(p => p.GetHashCode() == pitHashCode);
        if (pit is null) return;
        var prop = pit.GetType().GetProperty($"P_{fieldName}");
        if (prop == null) return;

        // Enum-typed properties match controls named "fieldName:" plus a suffix, while other types
        // need an exact name match. For example, enum field "X" matches "X:1". The first page with
        // a match becomes current and remembers the control to focus.
        foreach (IPage page in pit.Pages)
        {
            FieldDisplay? ctrl = (prop.PropertyType.IsEnum)
                ? page.GetPage().Select(x => x.FieldDisplay).FirstOrDefault(ctrl => ctrl.Name.StartsWith(fieldName + ":"))
                : page.GetPage().Select(x => x.FieldDisplay).FirstOrDefault(ctrl => ctrl.Name == fieldName);
            if (!string.IsNullOrEmpty(ctrl?.Name))
            {
                ending.AFModel.SetCurrentModelClass(page);
                pit.FieldToFocus = ctrl.Name;
                return;
            }
        }
    }

    public Dictionary<string, string>? Next(Customization customization)
    {

        // Checks the last FormList snapshot and does not regenerate it. On failure it returns the
        // message and leaves navigation unchanged.
        var message = Validate();
        if (message.Count == 0)
        {
            ending.Opp.Enabled = true;
            if (ending.AFModel.ApplicationMode != Common.ApplicationMode.USCONTENT)
            {
                ending.ChooseWay.Enabled = true;
                ending.AFModel.SetCurrentModelClass(ending.ChooseWay);
            }
            else
            {
                // In USCONTENT mode there is no choice screen, so validation goes straight into
                // the send path and returns that path's result.
                return ending.ChooseWay.NextAndSend();
            }
        }
        return message;
    }

    /// <summary>
    /// Returns to the forms' last step and locks the whole section, so the user must pass
    /// validation again to re-enter.
    /// </summary>
    public void Back()
    {
        ending.AFModel.SetCurrentModelClass(ending.AFModel.forms.GetLastStep());
        ending.EndingLeft();
    }

    public ElementType GetElementType() => ElementType.FormValidate;
    public void EnableEdit()
    {
        ending.Opp.Enabled = false;
        ending.ChooseWay.Enabled = false;
        ending.SafetyScreen.Enabled = false;
        ending.LogInScreen.Enabled = false;
        ending.SendAndPrint.Enabled = false;
        ending.UltimateEnd.Enabled = false;
    }

    public bool NextAvailable => true;
    public bool BackAvailable => true;
    /// <summary>
    /// Editing is offered only once validation has been passed, because passing it is what unlocks
    /// Opp.
    /// </summary>
    public bool EnableEditAvailable => ending.Opp.Enabled;
    public bool ZoomAvailable => false;
    public string Name => "Przegląd zeznania";
    public bool Enabled => true;
    public bool Clicked => ending.AFModel.GetCurrentModelClass() == this;
    public IReadOnlyList<IAcSubElement>? GetAcSubElements() => null;
}
