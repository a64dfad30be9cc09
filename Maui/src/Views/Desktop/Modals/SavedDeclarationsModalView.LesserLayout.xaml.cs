/*
 * Builds the saved-declarations modal in code as a three-row grid: a search bar and tax-year
 * picker, an error area, and a list. Every control binds to the modal view model. Loading
 * indicator and content share one cell, with content hidden while loading. List rows come from
 * CreateDeclarationItem.
 */
using ApplicationLogic.Models;
using CommunityToolkit.Maui.Converters;
using Maui.Abstraction;
using Maui.ViewModels.Desktop;
using Microsoft.Maui.Controls;

namespace Maui.Views.Desktop.Modals;

public partial class SavedDeclarationsModalView : Grid
    , IDesktopModalView<SavedDeclaration>
{
    /// <summary>
    /// Rows are Auto, Auto, Star, so the header and error area keep their natural height and the
    /// list fills the rest.
    /// </summary>
    private void InitializeComponent()
    {
        RowDefinitions = new RowDefinitionCollection(
            new RowDefinition(GridLength.Auto),
            new RowDefinition(GridLength.Auto),
            new RowDefinition(GridLength.Star));

        var searchBar = new SearchBar();
        searchBar.SetBinding(SearchBar.TextProperty, static (SavedDeclarationsModalViewModel vm) => vm.Search, BindingMode.TwoWay);
        searchBar.SetBinding(SearchBar.SearchCommandProperty, static (SavedDeclarationsModalViewModel vm) => vm.SearchNowCommand);

        var taxYearPicker = new Picker();
        taxYearPicker.SetBinding(Picker.ItemsSourceProperty, static (SavedDeclarationsModalViewModel vm) => vm.TaxYears);
        taxYearPicker.SetBinding(Picker.SelectedItemProperty, static (SavedDeclarationsModalViewModel vm) => vm.SelectedTaxYear, BindingMode.TwoWay);

        var header = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Auto)),
            ColumnSpacing = 8
        };
        header.Add(searchBar, 0, 0);
        header.Add(taxYearPicker, 1, 0);
        Add(header, 0, 0);

        var errorView = new ContentView();
        errorView.SetBinding(BindingContextProperty, static (SavedDeclarationsModalViewModel vm) => vm.Error);

        var errorActionButton = new Button();
        errorActionButton.SetBinding(Button.CommandProperty, static (SavedDeclarationsModalViewModel vm) => vm.ErrorActionCommand);

        var errorArea = new VerticalStackLayout { Spacing = 4 };
        errorArea.Add(errorView);
        errorArea.Add(errorActionButton);
        Add(errorArea, 0, 1);

        var loadingIndicator = new ActivityIndicator();
        loadingIndicator.SetBinding(ActivityIndicator.IsRunningProperty, static (SavedDeclarationsModalViewModel vm) => vm.IsLoading);

        var emptyLabel = new Label();
        emptyLabel.SetBinding(Label.TextProperty, static (SavedDeclarationsModalViewModel vm) => vm.EmptyText);
        emptyLabel.SetBinding(IsVisibleProperty, static (SavedDeclarationsModalViewModel vm) => vm.EmptyText, converter: new IsStringNotNullOrEmptyConverter());

        var declarationsView = new CollectionView
        {
            ItemTemplate = new DataTemplate(CreateDeclarationItem)
        };
        declarationsView.SetBinding(IsVisibleProperty, static (SavedDeclarationsModalViewModel vm) => vm.HasDeclarations);
        declarationsView.SetBinding(ItemsView.ItemsSourceProperty, static (SavedDeclarationsModalViewModel vm) => vm.Declarations);

        var content = new Grid();
        content.SetBinding(IsVisibleProperty, static (SavedDeclarationsModalViewModel vm) => vm.IsLoading, converter: new InvertedBoolConverter());
        content.Add(emptyLabel);
        content.Add(declarationsView);

        var body = new Grid();
        body.Add(loadingIndicator);
        body.Add(content);
        Add(body, 0, 2);
    }

    private static object CreateDeclarationItem()
    {
        // Raises the border from its base thickness of 0 to 2 while IsSelected is true.
        var selectedTrigger = new DataTrigger(typeof(Border))
        {
            Value = true,
            Setters = { new Setter { Property = Border.StrokeThicknessProperty, Value = 2d } }
        };
        selectedTrigger.SetBinding(DataTrigger.BindingProperty, static (SavedDeclarationItemViewModel item) => item.IsSelected);

        var checkBox = new CheckBox();
        // Two-way, so ticking the box sets IsSelected, which also fires the border trigger.
        checkBox.SetBinding(CheckBox.IsCheckedProperty, static (SavedDeclarationItemViewModel item) => item.IsSelected, BindingMode.TwoWay);

        var descriptionLabel = new Label();
        descriptionLabel.SetBinding(Label.TextProperty, static (SavedDeclarationItemViewModel item) => item.Declaration.Description);

        var formsLabel = new Label();
        formsLabel.SetBinding(Label.TextProperty, static (SavedDeclarationItemViewModel item) => item.Declaration.Forms);

        var createdLabel = new Label();
        createdLabel.SetBinding(Label.TextProperty, static (SavedDeclarationItemViewModel item) => item.CreatedText);

        var details = new VerticalStackLayout();
        details.Add(descriptionLabel);
        details.Add(formsLabel);
        details.Add(createdLabel);

        var row = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star)),
            ColumnSpacing = 8
        };
        row.Add(checkBox, 0, 0);
        row.Add(details, 1, 0);

        var border = new Border
        {
            StrokeThickness = 0,
            Padding = 8,
            Content = row
        };
        border.Triggers.Add(selectedTrigger);
        border.SetBinding(BindingContextProperty, static (SavedDeclarationItemViewModel item) => item);

        return border;
    }
}
