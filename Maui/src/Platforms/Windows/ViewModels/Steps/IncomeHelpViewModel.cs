/*
 * View model for an income help panel: it builds a list of form choices from IncomeHelpForms.All,
 * with translated labels formatted with the tax year, and maps a chosen item back to its form by
 * name. Recalculate works out the step number, question, field numbers and relief tip from that
 * form and from whether the payer or the partner position is chosen. The constructor sets the
 * person questions before it selects the first item, and that selection's change handler runs the
 * first recalculation.
 */
using System.Collections.Generic;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Models;
using SharedInterface.Helpers;
using SharedInterface.Models;
using r = SharedInterface.Resources.Translations.Wizard.SendAndPrintViewResources;

namespace Maui.Platforms.Windows.ViewModels.Steps;

public sealed partial class IncomeHelpViewModel : ObservableObject
{
    private readonly int taxYear;

    public IReadOnlyList<SelectItem> FormItems { get; }

    [ObservableProperty]
    public partial string FormQuestion { get; set; } = string.Empty;

    [ObservableProperty]
    public partial string PositionQuestion { get; set; } = string.Empty;

    public bool IsPartnerHintVisible { get; }

    [ObservableProperty]
    public partial bool IsOpen { get; set; }

    [ObservableProperty]
    public partial SelectItem? SelectedFormItem { get; set; }

    [ObservableProperty]
    public partial bool IsPartnerPosition { get; set; }

    [ObservableProperty]
    public partial bool IsPositionVisible { get; set; }

    [ObservableProperty]
    public partial string FieldStepNumber { get; set; } = string.Empty;

    [ObservableProperty]
    public partial string FieldQuestion { get; set; } = string.Empty;

    [ObservableProperty]
    public partial string FieldNumber { get; set; } = string.Empty;

    [ObservableProperty]
    public partial string FieldText { get; set; } = string.Empty;

    [ObservableProperty]
    public partial bool IsNoneSelected { get; set; }

    [ObservableProperty]
    public partial string? ReliefTip { get; set; }

    private IncomeHelpFormItem selectedForm;

    public IncomeHelpViewModel(int taxYear, bool isPartner, string nominativeReference, string genitiveReference, string identityNumber)
    {
        this.taxYear = taxYear;
        // Starts on the first form so the field holds a value before any selection. The selection
        // handler replaces it.
        this.selectedForm = IncomeHelpForms.All[0];
        this.IsPartnerPosition = isPartner;
        // The hint is fixed at construction, while IsPartnerPosition can later change through the
        // position commands.
        this.IsPartnerHintVisible = isPartner;
        // A label falls back to the form name when the resource key has no string, and the tax
        // year fills placeholder {0}.
        this.FormItems = IncomeHelpForms.All
            .Select(form => new SelectItem { Key = form.FormName, Value = string.Format(r.ResourceManager.GetString(form.LabelKey) ?? form.FormName, taxYear) })
            .ToList();

        this.UpdatePerson(nominativeReference, genitiveReference, identityNumber);
        // This assignment comes last because the generated setter calls OnSelectedFormItemChanged,
        // and Recalculate then reads the forms, the position and the tax year. An empty FormItems
        // list would throw here.
        this.SelectedFormItem = this.FormItems[0];
    }

    public void UpdatePerson(string nominativeReference, string genitiveReference, string identityNumber)
    {
        this.FormQuestion = string.Format(r.HelpFormQuestion, taxYear, nominativeReference);
        this.PositionQuestion = string.Format(r.HelpPositionQuestion, genitiveReference, identityNumber);
    }

    [RelayCommand]
    private void Toggle()
    {
        this.IsOpen = !this.IsOpen;
    }

    [RelayCommand]
    private void SelectPayerPosition()
    {
        this.IsPartnerPosition = false;
        // Recalculate is called directly so the shown fields follow the newly chosen position.
        this.Recalculate();
    }

    [RelayCommand]
    private void SelectPartnerPosition()
    {
        this.IsPartnerPosition = true;
        this.Recalculate();
    }

    private void Recalculate()
    {
        // A form without payer fields counts as none: the step shows the fixed none text and
        // clears the relief tip.
        this.IsNoneSelected = this.selectedForm.PayerFields.Count == 0;
        this.IsPositionVisible = this.selectedForm.PartnerFields.Count > 0;

        if (this.IsNoneSelected)
        {
            this.FieldStepNumber = "2.";
            this.FieldQuestion = r.HelpNoneQuestion;
            this.FieldNumber = r.HelpNoneAmount;
            this.FieldText = string.Format(r.HelpNoneText, taxYear);
            this.ReliefTip = null;
            return;
        }

        // When the form has no partner fields, payer fields are used even if IsPartnerPosition is
        // true.
        bool usePartner = this.IsPositionVisible && this.IsPartnerPosition;
        var fields = usePartner ? this.selectedForm.PartnerFields : this.selectedForm.PayerFields;
        var reliefs = usePartner ? this.selectedForm.PartnerReliefFields : this.selectedForm.PayerReliefFields;
        string fieldsText = JoinWithOr(fields);

        // The position question takes step 2 when it is visible, which moves the field step to 3.
        this.FieldStepNumber = this.IsPositionVisible ? "3." : "2.";
        this.FieldQuestion = string.Format(r.HelpFieldQuestion, fieldsText, this.selectedForm.FormName, taxYear);
        this.FieldNumber = string.Join(" / ", fields);
        this.FieldText = r.HelpFieldText;
        this.ReliefTip = reliefs.Count > 0 ? string.Format(r.HelpReliefTip, fieldsText, JoinWithOr(reliefs)) : null;
    }

    private static string JoinWithOr(IReadOnlyList<string> values)
    {
        // Zero values give an empty string and one value gives that value alone. For A, B, C the
        // result is "A, B" followed by r.Or and then "C".
        if (values.Count < 2)
        {
            return string.Join(string.Empty, values);
        }

        return $"{string.Join(", ", values.Take(values.Count - 1))} {r.Or} {values[^1]}";
    }

    partial void OnSelectedFormItemChanged(SelectItem? value)
    {
        if (value is null)
        {
            return;
        }

        // Keys come from FormName, so a match is expected. With duplicate names, First picks the
        // earliest form.
        this.selectedForm = IncomeHelpForms.All.First(form => form.FormName == value.Key);
        this.Recalculate();
    }
}
