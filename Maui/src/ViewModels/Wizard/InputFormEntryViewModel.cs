/*
 * Represents one income-form entry as a wizard list row. Initialize copies the entry's id, title,
 * amount and validation messages. The edit and delete commands forward an id to whoever subscribed
 * to the matching event. The error members required by IWizardFieldViewModel do nothing, FieldKey
 * is always empty and HasError is always false.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ApplicationLogic.Models.WizardsObjects;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;

namespace Maui.ViewModels.Wizard;

public partial class InputFormEntryViewModel : ObservableObject, IWizardFieldViewModel
{
    public string StepId { get; private set; } = string.Empty;

    public int Id { get; private set; }

    public string Title { get; private set; }

    public decimal? Amount { get; private set; }

    public IReadOnlyDictionary<string, string[]>? ValidationMessages { get; private set; }

    public string FieldKey => string.Empty;

    public bool HasError => false;

    public event Func<int, Task>? EditRequested;

    public event Func<int, Task>? DeleteRequested;

    public void Initialize(InputFormEntry entry, string stepId)
    {
        StepId = stepId;
        Id = entry.Id;
        // For example, income type "A" and employer "B" give the title "A - B".
        Title = entry.IncomeType + " - " + entry.Employer;
        Amount = entry.Amount;
        ValidationMessages = entry.ValidationMessages;
    }

    [RelayCommand]
    private async Task EditAsync(int key)
    {
        // With no subscriber, this completes at once. With several subscribers, only the last
        // handler's task is awaited.
        await (EditRequested?.Invoke(key) ?? Task.CompletedTask);
    }

    [RelayCommand]
    private async Task DeleteAsync(int key)
    {
        await (DeleteRequested?.Invoke(key) ?? Task.CompletedTask);
    }

    /// <summary>
    /// Does nothing, because the errors shown for an entry come from ValidationMessages.
    /// </summary>
    public void SetError(string fieldKey, string error)
    {
    }

    public void ClearError()
    {
    }
}
