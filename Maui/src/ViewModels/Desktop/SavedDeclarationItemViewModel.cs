/*
 * Wraps a saved declaration for a list and shows its creation time as "dd.MM.yyyy HH:mm".
 */
using ApplicationLogic.Models;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Maui.ViewModels.Desktop;

public partial class SavedDeclarationItemViewModel : ObservableObject
{
    [ObservableProperty]
    private bool isSelected;

    public SavedDeclaration Declaration { get; }

    public string CreatedText => Declaration.Created.ToString("dd.MM.yyyy HH:mm");

    public event EventHandler? Selected;

    public SavedDeclarationItemViewModel(SavedDeclaration declaration)
    {
        Declaration = declaration;
    }

    partial void OnIsSelectedChanged(bool value)
    {
        // Only a change to true raises Selected. Deselecting raises nothing.
        if (value) Selected?.Invoke(this, EventArgs.Empty);
    }
}
