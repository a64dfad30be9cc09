/*
 * Represents one section of the desktop options wizard step: fixed text taken from a form
 * question, a bindable list of field view models, and visibility and error text that raise change
 * notifications through the toolkit's generated partial properties. The question-based constructor
 * passes everything on to the explicit one.
 */
using System.Collections.ObjectModel;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using CommunityToolkit.Mvvm.ComponentModel;

namespace Maui.Platforms.Windows.ViewModels.Steps;

public sealed partial class DesktopOptionsSectionViewModel : ObservableObject
{
    public string Key { get; }

    public string Title { get; }

    public string Label { get; }

    public string Description { get; }

    public ObservableCollection<IWizardFieldViewModel> Fields { get; }

    [ObservableProperty]
    public partial bool IsVisible { get; set; }

    /// <summary>
    /// Neither constructor sets this, so it starts as null until a caller assigns it.
    /// </summary>
    [ObservableProperty]
    public partial string ErrorMessage { get; set; }

    /// <summary>
    /// The question's Visible flag becomes the section's starting IsVisible value.
    /// </summary>
    public DesktopOptionsSectionViewModel(FormQuestion question, IEnumerable<IWizardFieldViewModel> fields)
        : this(
            question.Key,
            question.Title,
            question.Label,
            question.Description,
            question.Visible,
            fields)
    {
    }

    public DesktopOptionsSectionViewModel(
        string key,
        string title,
        string label,
        string description,
        bool isVisible,
        IEnumerable<IWizardFieldViewModel> fields)
    {
        Key = key;
        Title = title;
        Label = label;
        Description = description;
        IsVisible = isVisible;
        // The fields are copied into a new collection, so later changes to the source sequence do
        // not show up here.
        Fields = new ObservableCollection<IWizardFieldViewModel>(fields);
    }
}
