/*
 * Wraps a question field view model for the desktop tax payer form, adding a layout span, a lock,
 * a placeholder, an optional maximum length and name suggestions. Commit forwards an edit to the
 * inner field's unfocused command only when the value differs from the last committed one, and
 * SyncCommittedValue moves that baseline without committing. Assigning Hints rebuilds HintItems
 * with a leading header entry. Choosing a hint only raises HintApplied, so the owner must apply
 * the value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommunityToolkit.Mvvm.ComponentModel;
using CommunityToolkit.Mvvm.Input;
using Maui.Abstraction;
using Maui.Platforms.Windows.Models;
using Maui.ViewModels.Wizard;
using SharedInterface.Resources.Translations.Wizard;

namespace Maui.Platforms.Windows.ViewModels.Steps;

public sealed partial class DesktopTaxPayerFieldViewModel : ObservableObject, IFormFieldKey
{
    /// <summary>
    /// Baseline for Commit, seeded from the inner value so a field left untouched never commits.
    /// </summary>
    private string lastCommittedValue;

    public DesktopTaxPayerFieldViewModel(
        QuestionFieldViewModel inner,
        int span,
        bool isLocked)
    {
        Inner = inner;
        Span = span;
        IsLocked = isLocked;
        lastCommittedValue = inner.FieldValue;
    }

    public QuestionFieldViewModel Inner { get; }
    public int Span { get; }
    public string Placeholder { get; init; }
    public int? MaxLength { get; init; }

    public string FieldKey => Inner.FieldKey;

    /// <summary>
    /// A locked field is read-only even when the inner field is editable.
    /// </summary>
    public bool IsReadOnly => Inner.IsReadOnly || IsLocked;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(IsReadOnly))]
    public partial bool IsLocked { get; set; }

    public bool HasHints => Hints.Count > 0;

    [ObservableProperty]
    [NotifyPropertyChangedFor(nameof(HasHints))]
    private IReadOnlyCollection<string> hints = [];

    [ObservableProperty]
    public partial IReadOnlyList<DesktopTaxPayerNameHintItem> HintItems { get; set; } = [];

    public event EventHandler<string> HintApplied;

    [RelayCommand]
    private void Commit()
    {
        // An unchanged value skips re-running the inner unfocused command.
        if (Inner.FieldValue == lastCommittedValue)
        {
            return;
        }

        lastCommittedValue = Inner.FieldValue;
        Inner.FieldUnfocusedCommand.Execute(null);
    }

    public void SyncCommittedValue(string value)
    {
        // Null is stored as empty, so a later empty field value counts as already committed.
        lastCommittedValue = value ?? string.Empty;
    }

    [RelayCommand]
    private void ApplyHint(string hint)
    {
        HintApplied?.Invoke(this, hint);
    }

    partial void OnHintsChanged(IReadOnlyCollection<string> value)
    {
        // For hints "A" and "B" this gives three items: the header flagged true, then A and B
        // flagged false; an empty collection gives no header.
        HintItems = value.Count == 0
            ? []
            :
            [
                new DesktopTaxPayerNameHintItem(TaxPayerFormViewResources.DidYouMean, true),
                ..value.Select(h => new DesktopTaxPayerNameHintItem(h, false))
            ];
    }
}
