/*
 * Builds two parts of the desktop taxpayer form step in code: a data template for each saved-list
 * entry, and the form area with its sections and action buttons. Template bindings resolve against
 * each list item, while form-area bindings resolve against the step view model through property
 * names taken with nameof. The caller supplies the commands, converters and section template, so
 * these factories hold no state. The form area shows or hides itself from IsListMode.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
using Maui.FreakyControls;
using Maui.Helpers;
using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.Views.WizardSteps;
using System.Windows.Input;

namespace Maui.Views.Desktop.WizardSteps;

/// <summary>
/// Widok kroku formularza melsarelów dla desktop (Twój e-PIT)
/// </summary>
public partial class DesktopTaxPayerFormStepView : BaseWizardFlowView
{
    /// <summary>
    /// Szablon elementu listy zapisanych melsarelów
    /// </summary>
    internal static DataTemplate CreateSavedTaxPayerTemplate(
        string peselFormat,
        string nipFormat,
        IValueConverter valueVisibilityConverter,
        ICommand selectCommand,
        ICommand removeCommand)
    {
        // The factory runs for each realized item, so every entry gets its own labels, button and
        // gesture.
        return new DataTemplate(() =>
        {
            var peselLabel = new Label();
            // The PESEL value is shown through peselFormat, and the same path feeds the converter
            // that decides whether the label is visible.
            peselLabel.SetBinding(Label.TextProperty, new Binding("TaxPayer.PESEL", stringFormat: peselFormat));
            peselLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("TaxPayer.PESEL", converter: valueVisibilityConverter));

            var nipLabel = new Label();
            nipLabel.SetBinding(Label.TextProperty, new Binding("TaxPayer.NIP", stringFormat: nipFormat));
            nipLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("TaxPayer.NIP", converter: valueVisibilityConverter));

            var taxOfficeLabel = new Label();
            // TaxOfficeName is read from the item itself, not through its TaxPayer.
            taxOfficeLabel.SetBinding(Label.TextProperty, new Binding(nameof(DesktopSavedTaxPayerItemViewModel.TaxOfficeName)));

            var selectGesture = new TapGestureRecognizer { Command = selectCommand };
            // Binding to "." passes the whole item as the parameter, so the single shared select
            // command knows which entry was tapped.
            selectGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));

            var removeButton = new Button { Command = removeCommand };
            // The remove command also gets the whole item as its parameter.
            removeButton.SetBinding(Button.CommandParameterProperty, new Binding("."));

            var itemLayout = new VerticalStackLayout
            {
                peselLabel,
                nipLabel,
                taxOfficeLabel,
                removeButton
            };
            // The gesture sits on the item layout, so a tap on any of its labels triggers
            // selection.
            itemLayout.GestureRecognizers.Add(selectGesture);
            return itemLayout;
        });
    }

    /// <summary>
    /// Obszar formularza z sekcjami i przyciskami akcji
    /// </summary>
    internal static VerticalStackLayout CreateFormArea(IValueConverter listModeConverter, DataTemplate sectionTemplate)
    {
        var downloadButton = new Button { Text = SharedInterface.Resources.Translations.Wizard.TaxPayerFormViewResources.DownloadFromAccount };
        downloadButton.SetBinding(Button.CommandProperty, new Binding(nameof(DesktopTaxPayerFormStepViewModel.DownloadFromAccountCommand)));

        var sectionsLayout = new VerticalStackLayout();
        // Sections are rendered through BindableLayout with the caller's template, which creates
        // one child for each entry in Sections.
        sectionsLayout.SetBinding(BindableLayout.ItemsSourceProperty, new Binding(nameof(DesktopTaxPayerFormStepViewModel.Sections)));
        BindableLayout.SetItemTemplate(sectionsLayout, sectionTemplate);

        var clearButton = new Button();
        // The clear button is visible only while ShowClearButton is true.
        clearButton.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(DesktopTaxPayerFormStepViewModel.ShowClearButton)));
        clearButton.SetBinding(Button.CommandProperty, new Binding(nameof(DesktopTaxPayerFormStepViewModel.ClearFormCommand)));

        var cancelButton = new Button();
        cancelButton.SetBinding(Button.CommandProperty, new Binding(nameof(DesktopTaxPayerFormStepViewModel.CancelEditCommand)));

        var saveButton = new Button();
        saveButton.SetBinding(Button.CommandProperty, new Binding(nameof(DesktopTaxPayerFormStepViewModel.SaveEditedTaxPayerCommand)));

        var editButtons = new HorizontalStackLayout
        {
            cancelButton,
            saveButton
        };
        // Cancel and save are shown or hidden together through their shared container.
        editButtons.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(DesktopTaxPayerFormStepViewModel.ShowEditButtons)));

        var formArea = new VerticalStackLayout
        {
            downloadButton,
            sectionsLayout,
            clearButton,
            editButtons
        };
        // This binding sits on the outer layout, so IsListMode, passed through listModeConverter,
        // shows or hides the download button, sections and all the action buttons at once.
        formArea.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(DesktopTaxPayerFormStepViewModel.IsListMode), converter: listModeConverter));
        return formArea;
    }
}
