/*
 * Builds the saved-declarations dialog in code: a body row with loading text, search and year
 * filters, a prompt banner, an error view, an empty message, a selectable table and a pager, then
 * a footer row with Cancel and Open. Controls bind by path to properties and commands of the
 * dialog's BindingContext, such as IsLoading, Search, Declarations and OpenSelectedCommand, while
 * each table row binds to its own item. Values come from application resources through
 * FindResource and SetResource, which skip missing keys. The local styles stay in Resources
 * because CreateCellLabel reads CellLabelStyle later, each time a row is built.
 */
using Maui.Abstraction;

using Application = Microsoft.Maui.Controls.Application;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using SharedInterface.Resources.Translations;
using SharedInterface.Resources.Translations.Modals;
using Maui.Behaviors;
using Maui.Views.Desktop;

namespace Maui.Views.Desktop.Modals;

public partial class SavedDeclarationsModalView : Grid, IDesktopModalView<ApplicationLogic.Models.SavedDeclaration>
{
    /// <summary>
    /// Set to this at the start of InitializeComponent; row templates use it as a binding source to
    /// reach the dialog's command.
    /// </summary>
    private SavedDeclarationsModalView Root = null!;
    /// <summary>
    /// Set once in InitializeComponent; null! only silences the nullable warning until then.
    /// </summary>
    private Picker YearPicker = null!;
    private Picker PagePicker = null!;

    public SavedDeclarationsModalView()
    {
        // Runs the private builder below, so every control exists when the constructor returns.
        InitializeComponent();
    }

    /// <summary>
    /// This hides the inherited Focus with a method that does nothing.
    /// </summary>
    public new void Focus() { }

    /// <summary>
    /// Order matters here: Root is set and the three local styles are stored before any view uses
    /// them. Style setter values are read once through FindResource, so they do not follow later
    /// changes to those application resources.
    /// </summary>
    private void InitializeComponent()
    {
        Root = this;
        RowDefinitions = new RowDefinitionCollection(new RowDefinition(GridLength.Auto), new RowDefinition(GridLength.Auto));

        var cellLabelStyle = new Style(typeof(Label));
        cellLabelStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = "NunitoRegular" });
        cellLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = FindResource("DesktopSmallFontSize") });
        cellLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("BlackColor") });
        cellLabelStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
        cellLabelStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.TailTruncation });
        Resources["CellLabelStyle"] = cellLabelStyle;

        var headerCellLabelStyle = new Style(typeof(Label)) { BasedOn = cellLabelStyle };
        headerCellLabelStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = "NunitoSemiBold" });
        Resources["HeaderCellLabelStyle"] = headerCellLabelStyle;

        var infoLabelStyle = new Style(typeof(Label));
        infoLabelStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = "NunitoRegular" });
        infoLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = FindResource("BaseFontSize") });
        infoLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = FindResource("SecondaryTextColor") });
        infoLabelStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0, 8) });
        Resources["InfoLabelStyle"] = infoLabelStyle;

        var body = new VerticalStackLayout { MinimumHeightRequest = 360 };
        SetResource(body, Microsoft.Maui.Controls.Layout.PaddingProperty, "ModalPadding");

        var loadingLabel = new Label { Text = SavedDeclarationsDialogResources.Loading, Style = infoLabelStyle };
        loadingLabel.SetBinding(VisualElement.IsVisibleProperty, "IsLoading");
        body.Add(loadingLabel);

        var content = new VerticalStackLayout();
        content.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLoading", converter: FindResource("InvertedBoolConverter") as IValueConverter));

        var filterGrid = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(new GridLength(265)),
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Auto))
        };
        SetResource(filterGrid, Grid.ColumnSpacingProperty, "SmallSpacing");
        SetResource(filterGrid, View.MarginProperty, "MediumBottomPadding");

        filterGrid.Add(CreateInputLabel(SavedDeclarationsDialogResources.SearchLabel), 0);

        var searchEntry = new Entry();
        SetResource(searchEntry, VisualElement.StyleProperty, "InputEntryStyle");
        searchEntry.SetBinding(Entry.TextProperty, "Search");
        searchEntry.SetBinding(Entry.ReturnCommandProperty, "SearchNowCommand");
        var searchBorder = new Border { Content = searchEntry };
        SetResource(searchBorder, VisualElement.StyleProperty, "InputBorderStyle");
        filterGrid.Add(searchBorder, 1);

        filterGrid.Add(CreateInputLabel(SavedDeclarationsDialogResources.YearLabel), 3);

        YearPicker = CreateSelectPicker(75);
        YearPicker.SetBinding(Picker.ItemsSourceProperty, "TaxYears");
        YearPicker.SetBinding(Picker.SelectedItemProperty, "SelectedTaxYear");
        filterGrid.Add(CreateSelectBorder(YearPicker, OnYearPickerTapped), 4);
        content.Add(filterGrid);

        var promptGrid = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(new GridLength(7)),
                new ColumnDefinition(GridLength.Star))
        };
        SetResource(promptGrid, VisualElement.BackgroundColorProperty, "BorderColor");
        SetResource(promptGrid, View.MarginProperty, "MediumBottomPadding");
        var accentBar = new BoxView();
        SetResource(accentBar, BoxView.ColorProperty, "PrimaryColor");
        promptGrid.Add(accentBar, 0);
        var promptLabel = new Label
        {
            Text = SavedDeclarationsDialogResources.Prompt,
            MinimumHeightRequest = 40,
            VerticalTextAlignment = TextAlignment.Center
        };
        SetResource(promptLabel, Label.PaddingProperty, "BasePadding");
        promptGrid.Add(promptLabel, 1);
        content.Add(promptGrid);

        var results = new VerticalStackLayout { MinimumHeightRequest = 365 };

        var apiMessage = new ApiMessageView();
        apiMessage.SetBinding(ApiMessageView.MessageProperty, "Error");
        apiMessage.SetBinding(ApiMessageView.ActionCommandProperty, "ErrorActionCommand");
        SetResource(apiMessage, View.MarginProperty, "MediumBottomPadding");
        results.Add(apiMessage);

        var emptyLabel = new Label { Style = infoLabelStyle };
        emptyLabel.SetBinding(Label.TextProperty, "EmptyText");
        emptyLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("EmptyText", converter: FindResource("IsStringNotNullOrEmptyConverter") as IValueConverter));
        results.Add(emptyLabel);

        var table = new VerticalStackLayout();
        table.SetBinding(VisualElement.IsVisibleProperty, "HasDeclarations");

        var headerGrid = new Grid { ColumnDefinitions = CreateTableColumns() };
        SetResource(headerGrid, Grid.ColumnSpacingProperty, "SmallSpacing");
        SetResource(headerGrid, Microsoft.Maui.Controls.Layout.PaddingProperty, "MediumVerticalPadding");
        headerGrid.Add(new Label { Style = headerCellLabelStyle, Text = SavedDeclarationsDialogResources.DescriptionColumn }, 1);
        headerGrid.Add(new Label { Style = headerCellLabelStyle, Text = SavedDeclarationsDialogResources.FormsColumn }, 2);
        headerGrid.Add(new Label { Style = headerCellLabelStyle, Text = SavedDeclarationsDialogResources.CreatedColumn }, 3);
        table.Add(headerGrid);
        table.Add(CreateDivider());

        var rows = new VerticalStackLayout();
        rows.SetBinding(BindableLayout.ItemsSourceProperty, "Declarations");
        BindableLayout.SetItemTemplate(rows, new DataTemplate(CreateDeclarationRow));
        table.Add(rows);

        results.Add(table);
        content.Add(results);

        var pager = new HorizontalStackLayout { HorizontalOptions = LayoutOptions.Center };
        SetResource(pager, StackBase.SpacingProperty, "SmallSpacing");
        SetResource(pager, View.MarginProperty, "MediumTopPadding");
        pager.Add(CreateInputLabel(CommonResources.PagerPage));

        PagePicker = CreateSelectPicker(60);
        PagePicker.SetBinding(Picker.ItemsSourceProperty, "Pages");
        PagePicker.SetBinding(Picker.SelectedItemProperty, "SelectedPage");
        pager.Add(CreateSelectBorder(PagePicker, OnPagePickerTapped));

        pager.Add(CreateInputLabel(CommonResources.PagerPageOf));
        var pageCountLabel = CreateInputLabel(null);
        pageCountLabel.SetBinding(Label.TextProperty, "PageCount");
        pager.Add(pageCountLabel);
        content.Add(pager);

        var selectionErrorLabel = new Label { Style = infoLabelStyle };
        selectionErrorLabel.SetBinding(Label.TextProperty, "SelectionError");
        SetResource(selectionErrorLabel, Label.TextColorProperty, "ErrorColor");
        selectionErrorLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("SelectionError", converter: FindResource("IsStringNotNullOrEmptyConverter") as IValueConverter));
        content.Add(selectionErrorLabel);

        body.Add(content);
        this.Add(body, 0, 0);

        var footer = new VerticalStackLayout();
        SetResource(footer, VisualElement.BackgroundColorProperty, "ModalFooterBackgroundColor");

        var footerGrid = new Grid
        {
            RowDefinitions = new RowDefinitionCollection(
                new RowDefinition(new GridLength(1)),
                new RowDefinition(GridLength.Auto))
        };
        SetResource(footerGrid, View.MarginProperty, "ModalFooterMargin");

        var footerLine = new BoxView { HeightRequest = 1 };
        SetResource(footerLine, BoxView.ColorProperty, "DarkGrayColor");
        footerGrid.Add(footerLine, 0, 0);

        var buttonGrid = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Auto))
        };
        SetResource(buttonGrid, Microsoft.Maui.Controls.Layout.PaddingProperty, "LargeVerticalPadding");

        var cancelButton = new Button { Text = CommonResources.Cancel };
        SetResource(cancelButton, VisualElement.StyleProperty, "OutlineNavButtonStyle");
        cancelButton.SetBinding(Button.CommandProperty, "CancelCommand");
        cancelButton.Behaviors.Add(new PointerCursorBehavior());
        buttonGrid.Add(cancelButton, 0);

        var openButton = new Button
        {
            Text = CommonResources.Open,
            ImageSource = ImageSource.FromFile("chevron_right_white.png"),
            ContentLayout = new Button.ButtonContentLayout(Button.ButtonContentLayout.ImagePosition.Right, 12)
        };
        SetResource(openButton, VisualElement.StyleProperty, "NavButtonStyle");
        openButton.SetBinding(Button.CommandProperty, "OpenSelectedCommand");
        openButton.Behaviors.Add(new PointerCursorBehavior());
        buttonGrid.Add(openButton, 2);

        footerGrid.Add(buttonGrid, 0, 1);
        footer.Add(footerGrid);
        this.Add(footer, 0, 1);
    }

    /// <summary>
    /// Each row's binding context is one list item. The toggle command is therefore reached through
    /// Root's binding context, not the row's.
    /// </summary>
    private object CreateDeclarationRow()
    {
        // The columns come from CreateTableColumns so they match the header, and the transparent
        // background is the colour the row returns to when the trigger no longer applies.
        var rowGrid = new Grid
        {
            ColumnDefinitions = CreateTableColumns(),
            MinimumHeightRequest = 32,
            BackgroundColor = Colors.Transparent
        };
        SetResource(rowGrid, Grid.ColumnSpacingProperty, "SmallSpacing");
        SetResource(rowGrid, Microsoft.Maui.Controls.Layout.PaddingProperty, "SmallVerticalPadding");

        // The trigger compares against the string "True", so the row is highlighted only while
        // IsSelected is true.
        var selectedTrigger = new DataTrigger(typeof(Grid)) { Binding = new Binding("IsSelected"), Value = "True" };
        // The selected colour is read from application resources once for each row, at the moment
        // that row is built.
        selectedTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = FindResource("TileSelectedBackgroundColor") });
        rowGrid.Triggers.Add(selectedTrigger);

        var rowTap = new ClickAnimationBehavior();
        // The path goes through Root's BindingContext, so if the dialog's context is replaced,
        // every row's command follows it.
        rowTap.SetBinding(ClickAnimationBehavior.CommandProperty, new Binding("BindingContext.ToggleRowCommand", source: Root));
        // The "." path passes the row's item itself, the same object that IsSelected and the cells
        // read from.
        rowTap.SetBinding(ClickAnimationBehavior.CommandParameterProperty, ".");
        rowGrid.Behaviors.Add(rowTap);

        // The checkbox is input-transparent so that a click reaches the row behavior, and the
        // whole row toggles through one command.
        var checkBox = new CheckBox { InputTransparent = true, VerticalOptions = LayoutOptions.Center };
        checkBox.SetBinding(CheckBox.IsCheckedProperty, "IsSelected");
        SetResource(checkBox, CheckBox.ColorProperty, "DesktopAccentColor");
        rowGrid.Add(checkBox, 0);

        // Description and Forms are read through the item's Declaration property, while
        // CreatedText is read from the item itself.
        rowGrid.Add(CreateCellLabel("Declaration.Description"), 1);
        rowGrid.Add(CreateCellLabel("Declaration.Forms"), 2);
        rowGrid.Add(CreateCellLabel("CreatedText"), 3);

        // The row and its divider are wrapped together so BindableLayout repeats both for every
        // item.
        var row = new VerticalStackLayout();
        row.Add(rowGrid);
        row.Add(CreateDivider());
        return row;
    }

    private Label CreateCellLabel(string path)
    {
        // This depends on CellLabelStyle being stored in Resources during InitializeComponent,
        // before any row is built.
        var label = new Label { Style = (Style)Resources["CellLabelStyle"] };
        label.SetBinding(Label.TextProperty, path);
        return label;
    }

    private static Label CreateInputLabel(string? text)
    {
        // Null text, which the page-count label passes, leaves the label empty until its own
        // binding fills it.
        var label = new Label { Text = text };
        SetResource(label, VisualElement.StyleProperty, "InputLabelStyle");
        return label;
    }

    private static Picker CreateSelectPicker(double width)
    {
        // InputTransparent keeps the picker from taking taps itself; the surrounding border's
        // behavior receives them and calls the handler given to CreateSelectBorder.
        var picker = new Picker
        {
            WidthRequest = width,
            InputTransparent = true,
            FontFamily = "NunitoRegular",
            BackgroundColor = Colors.Transparent
        };
        SetResource(picker, Picker.FontSizeProperty, "BaseFontSize");
        SetResource(picker, Picker.TextColorProperty, "BlackColor");
        return picker;
    }

    private static Border CreateSelectBorder(Picker picker, EventHandler<TappedEventArgs> onTapped)
    {
        // The chevron shares the picker's grid cell and is aligned right, drawn over the picker;
        // InputTransparent lets taps pass through to the border.
        var chevron = new Microsoft.Maui.Controls.Shapes.Path
        {
            Aspect = Stretch.Uniform,
            InputTransparent = true,
            HorizontalOptions = LayoutOptions.End,
            VerticalOptions = LayoutOptions.Center
        };
        SetResource(chevron, VisualElement.StyleProperty, "WizardSelectChevronStyle");

        var selectGrid = new Grid();
        selectGrid.Add(picker);
        selectGrid.Add(chevron);

        var border = new Border { Content = selectGrid };
        SetResource(border, VisualElement.StyleProperty, "InputBorderStyle");

        // Only the Tapped event is wired here and no command is set, so a click on the border runs
        // just the given handler.
        var tap = new ClickAnimationBehavior();
        tap.Tapped += onTapped;
        border.Behaviors.Add(tap);
        return border;
    }

    private static BoxView CreateDivider()
    {
        var divider = new BoxView { HeightRequest = 1 };
        SetResource(divider, BoxView.ColorProperty, "BorderStrongColor");
        return divider;
    }

    /// <summary>
    /// The header and every row call this, so their columns line up. The widths are 60 for the
    /// checkbox, then the description filling the rest, then 160 and 160.
    /// </summary>
    private static ColumnDefinitionCollection CreateTableColumns() =>
        new ColumnDefinitionCollection(
            new ColumnDefinition(new GridLength(60)),
            new ColumnDefinition(GridLength.Star),
            new ColumnDefinition(new GridLength(160)),
            new ColumnDefinition(new GridLength(160)));

    /// <summary>
    /// This returns null when there is no current application or the key is absent.
    /// </summary>
    private static object? FindResource(string key) =>
        Application.Current != null && Application.Current.Resources.TryGetValue(key, out var value) ? value : null;

    private static void SetResource(BindableObject target, BindableProperty property, string key)
    {
        // When the key is missing, the property is left at its default value and no exception is
        // thrown.
        if (FindResource(key) is { } value)
            target.SetValue(property, value);
    }
}
