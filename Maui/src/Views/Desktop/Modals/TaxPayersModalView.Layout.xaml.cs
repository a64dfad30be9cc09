/*
 * Builds the taxpayer search dialog in code with the same layout as the saved-declarations dialog:
 * loading text, search and year filters that AreFiltersEnabled can disable, a prompt, error and
 * empty messages, a five-column selectable table, a pager and a footer with Cancel and Next.
 * Values come from GetStaticResource, which casts the result and throws on a missing key, so a
 * resource set without one of these keys makes construction fail instead of leaving defaults.
 * Names are registered in a NameScope, and the Root, YearPicker and PagePicker fields are assigned
 * only at the very end of InitializeComponent.
 */
using System.Collections.Generic;
using ApplicationLogic.Models;
using Maui.Abstraction;
using Maui.Behaviors;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Layouts;
using SharedInterface.Resources.Translations;
using SharedInterface.Resources.Translations.Modals;
using CoreGrid = Microsoft.Maui.Controls.Grid;

namespace Maui.Views.Desktop.Modals;

public partial class TaxPayersModalView : Grid, IDesktopModalView<TaxPayerSearch>
{
    /// <summary>
    /// These three fields are assigned together at the end of InitializeComponent and hold null
    /// until then, despite the null! initialisers.
    /// </summary>
    private TaxPayersModalView Root = null!;
    private Picker YearPicker = null!;
    private Picker PagePicker = null!;

    /// <summary>
    /// Builds the dialog in code. The local styles are added to Resources first, so later
    /// GetStaticResource calls can find them. Both pickers are registered by name so they can be
    /// looked up in this scope.
    /// </summary>
    private void InitializeComponent()
    {
        var nameScope = Microsoft.Maui.Controls.Internals.NameScope.GetNameScope(this)
                        ?? new Microsoft.Maui.Controls.Internals.NameScope();
        Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(this, nameScope);
        nameScope.RegisterName("Root", this);
        StyleId ??= "Root";

        RowDefinitions = new RowDefinitionCollection(
            new RowDefinition(GridLength.Auto),
            new RowDefinition(GridLength.Auto));

        // Local styles
        var cellLabelStyle = new Style(typeof(Label));
        cellLabelStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = "NunitoRegular" });
        cellLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = GetStaticResource("DesktopSmallFontSize") });
        cellLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetStaticResource("BlackColor") });
        cellLabelStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
        cellLabelStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.TailTruncation });
        Resources["CellLabelStyle"] = cellLabelStyle;

        var headerCellLabelStyle = new Style(typeof(Label)) { BasedOn = cellLabelStyle };
        headerCellLabelStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = "NunitoSemiBold" });
        Resources["HeaderCellLabelStyle"] = headerCellLabelStyle;

        var infoLabelStyle = new Style(typeof(Label));
        infoLabelStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = "NunitoRegular" });
        infoLabelStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = GetStaticResource("BaseFontSize") });
        infoLabelStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = GetStaticResource("SecondaryTextColor") });
        infoLabelStyle.Setters.Add(new Setter { Property = View.MarginProperty, Value = new Thickness(0, 8) });
        Resources["InfoLabelStyle"] = infoLabelStyle;

        // Content
        var content = new VerticalStackLayout
        {
            Padding = (Thickness)GetStaticResource("ModalPadding"),
            MinimumHeightRequest = 360
        };
        Grid.SetRow(content, 0);

        var loadingLabel = new Label
        {
            Text = TaxPayersDialogResources.Loading,
            Style = infoLabelStyle
        };
        loadingLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLoading"));
        content.Children.Add(loadingLabel);

        var body = new VerticalStackLayout();
        body.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLoading",
            converter: (IValueConverter)GetStaticResource("InvertedBoolConverter")));

        // Filters
        var filters = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(new GridLength(265)),
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Auto)),
            ColumnSpacing = (double)GetStaticResource("SmallSpacing"),
            Margin = (Thickness)GetStaticResource("MediumBottomPadding")
        };

        var searchLabel = new Label
        {
            Style = (Style)GetStaticResource("InputLabelStyle"),
            Text = TaxPayersDialogResources.SearchLabel
        };
        Grid.SetColumn(searchLabel, 0);
        filters.Children.Add(searchLabel);

        var searchBorder = new Border { Style = (Style)GetStaticResource("InputBorderStyle") };
        Grid.SetColumn(searchBorder, 1);
        var searchEntry = new Entry { Style = (Style)GetStaticResource("InputEntryStyle") };
        searchEntry.SetBinding(Entry.TextProperty, new Binding("Search"));
        searchEntry.SetBinding(VisualElement.IsEnabledProperty, new Binding("AreFiltersEnabled"));
        searchBorder.Content = searchEntry;
        filters.Children.Add(searchBorder);

        var yearLabel = new Label
        {
            Style = (Style)GetStaticResource("InputLabelStyle"),
            Text = TaxPayersDialogResources.Year
        };
        Grid.SetColumn(yearLabel, 3);
        filters.Children.Add(yearLabel);

        var yearBorder = new Border { Style = (Style)GetStaticResource("InputBorderStyle") };
        Grid.SetColumn(yearBorder, 4);
        var yearTapBehavior = new ClickAnimationBehavior();
        yearTapBehavior.Tapped += OnYearPickerTapped;
        yearBorder.Behaviors.Add(yearTapBehavior);

        var yearPickerGrid = new Grid();
        var yearPicker = new Picker
        {
            WidthRequest = 75,
            InputTransparent = true,
            FontFamily = "NunitoRegular",
            FontSize = (double)GetStaticResource("BaseFontSize"),
            TextColor = (Color)GetStaticResource("BlackColor"),
            BackgroundColor = Colors.Transparent
        };
        nameScope.RegisterName("YearPicker", yearPicker);
        yearPicker.StyleId ??= "YearPicker";
        yearPicker.SetBinding(Picker.ItemsSourceProperty, new Binding("TaxYears"));
        yearPicker.SetBinding(Picker.SelectedItemProperty, new Binding("SelectedTaxYear"));
        yearPicker.SetBinding(VisualElement.IsEnabledProperty, new Binding("AreFiltersEnabled"));
        yearPickerGrid.Children.Add(yearPicker);
        yearPickerGrid.Children.Add(CreateChevron());
        yearBorder.Content = yearPickerGrid;
        filters.Children.Add(yearBorder);

        body.Children.Add(filters);

        // Prompt
        var prompt = new Grid
        {
            BackgroundColor = (Color)GetStaticResource("BorderColor"),
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(new GridLength(7)),
                new ColumnDefinition(GridLength.Star)),
            Margin = (Thickness)GetStaticResource("MediumBottomPadding")
        };
        var promptAccent = new BoxView { Color = (Color)GetStaticResource("PrimaryColor") };
        Grid.SetColumn(promptAccent, 0);
        prompt.Children.Add(promptAccent);
        var promptLabel = new Label
        {
            Text = TaxPayersDialogResources.Prompt,
            Padding = (Thickness)GetStaticResource("BasePadding"),
            MinimumHeightRequest = 40,
            VerticalTextAlignment = TextAlignment.Center
        };
        Grid.SetColumn(promptLabel, 1);
        prompt.Children.Add(promptLabel);
        body.Children.Add(prompt);

        // Results
        var results = new VerticalStackLayout { MinimumHeightRequest = 365 };

        var apiMessage = new ApiMessageView { Margin = (Thickness)GetStaticResource("MediumBottomPadding") };
        apiMessage.SetBinding(ApiMessageView.MessageProperty, new Binding("Error"));
        apiMessage.SetBinding(ApiMessageView.ActionCommandProperty, new Binding("ErrorActionCommand"));
        results.Children.Add(apiMessage);

        var emptyLabel = new Label { Style = infoLabelStyle };
        emptyLabel.SetBinding(Label.TextProperty, new Binding("EmptyText"));
        emptyLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("EmptyText",
            converter: (IValueConverter)GetStaticResource("IsStringNotNullOrEmptyConverter")));
        results.Children.Add(emptyLabel);

        var table = new VerticalStackLayout();
        table.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasTaxPayers"));

        var header = new Grid
        {
            ColumnDefinitions = CreateTableColumns(),
            ColumnSpacing = (double)GetStaticResource("SmallSpacing"),
            Padding = (Thickness)GetStaticResource("MediumVerticalPadding")
        };
        AddHeaderCell(header, 1, TaxPayersDialogResources.TaxYearColumn, headerCellLabelStyle);
        AddHeaderCell(header, 2, TaxPayersDialogResources.LastNameColumn, headerCellLabelStyle);
        AddHeaderCell(header, 3, TaxPayersDialogResources.FirstNameColumn, headerCellLabelStyle);
        AddHeaderCell(header, 4, TaxPayersDialogResources.PeselColumn, headerCellLabelStyle);
        AddHeaderCell(header, 5, TaxPayersDialogResources.NipColumn, headerCellLabelStyle);
        table.Children.Add(header);

        table.Children.Add(new BoxView
        {
            HeightRequest = 1,
            Color = (Color)GetStaticResource("BorderStrongColor")
        });

        var rows = new VerticalStackLayout();
        rows.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("TaxPayers"));
        BindableLayout.SetItemTemplate(rows, new DataTemplate(CreateTaxPayerRow));
        table.Children.Add(rows);

        results.Children.Add(table);
        body.Children.Add(results);

        // Pager
        var pager = new HorizontalStackLayout
        {
            Spacing = (double)GetStaticResource("SmallSpacing"),
            Margin = (Thickness)GetStaticResource("MediumTopPadding"),
            HorizontalOptions = LayoutOptions.Center
        };
        pager.Children.Add(new Label
        {
            Style = (Style)GetStaticResource("InputLabelStyle"),
            Text = CommonResources.PagerPage
        });

        var pageBorder = new Border { Style = (Style)GetStaticResource("InputBorderStyle") };
        var pageTapBehavior = new ClickAnimationBehavior();
        pageTapBehavior.Tapped += OnPagePickerTapped;
        pageBorder.Behaviors.Add(pageTapBehavior);

        var pagePickerGrid = new Grid();
        var pagePicker = new Picker
        {
            WidthRequest = 60,
            InputTransparent = true,
            FontFamily = "NunitoRegular",
            FontSize = (double)GetStaticResource("BaseFontSize"),
            TextColor = (Color)GetStaticResource("BlackColor"),
            BackgroundColor = Colors.Transparent
        };
        nameScope.RegisterName("PagePicker", pagePicker);
        pagePicker.StyleId ??= "PagePicker";
        pagePicker.SetBinding(Picker.ItemsSourceProperty, new Binding("Pages"));
        pagePicker.SetBinding(Picker.SelectedItemProperty, new Binding("SelectedPage"));
        pagePickerGrid.Children.Add(pagePicker);
        pagePickerGrid.Children.Add(CreateChevron());
        pageBorder.Content = pagePickerGrid;
        pager.Children.Add(pageBorder);

        pager.Children.Add(new Label
        {
            Style = (Style)GetStaticResource("InputLabelStyle"),
            Text = CommonResources.PagerPageOf
        });

        var pageCountLabel = new Label { Style = (Style)GetStaticResource("InputLabelStyle") };
        pageCountLabel.SetBinding(Label.TextProperty, new Binding("PageCount"));
        pager.Children.Add(pageCountLabel);
        body.Children.Add(pager);

        // Selection error
        var selectionErrorLabel = new Label
        {
            Style = infoLabelStyle,
            TextColor = (Color)GetStaticResource("ErrorColor")
        };
        selectionErrorLabel.SetBinding(Label.TextProperty, new Binding("SelectionError"));
        selectionErrorLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("SelectionError",
            converter: (IValueConverter)GetStaticResource("IsStringNotNullOrEmptyConverter")));
        body.Children.Add(selectionErrorLabel);

        content.Children.Add(body);
        Children.Add(content);

        // Footer
        var footer = new VerticalStackLayout
        {
            BackgroundColor = (Color)GetStaticResource("ModalFooterBackgroundColor")
        };
        Grid.SetRow(footer, 1);

        var footerGrid = new Grid
        {
            Margin = (Thickness)GetStaticResource("ModalFooterMargin"),
            RowDefinitions = new RowDefinitionCollection(
                new RowDefinition(new GridLength(1)),
                new RowDefinition(GridLength.Auto))
        };

        var footerSeparator = new BoxView
        {
            HeightRequest = 1,
            Color = (Color)GetStaticResource("DarkGrayColor")
        };
        Grid.SetRow(footerSeparator, 0);
        footerGrid.Children.Add(footerSeparator);

        var buttons = new Grid
        {
            Padding = (Thickness)GetStaticResource("LargeVerticalPadding"),
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Auto))
        };
        Grid.SetRow(buttons, 1);

        var cancelButton = new Button
        {
            Style = (Style)GetStaticResource("OutlineNavButtonStyle"),
            Text = CommonResources.Cancel
        };
        Grid.SetColumn(cancelButton, 0);
        cancelButton.SetBinding(Button.CommandProperty, new Binding("CancelCommand"));
        cancelButton.Behaviors.Add(new PointerCursorBehavior());
        buttons.Children.Add(cancelButton);

        var nextButton = new Button
        {
            Style = (Style)GetStaticResource("NavButtonStyle"),
            Text = CommonResources.Next,
            ImageSource = ImageSource.FromFile("chevron_right_white.png"),
            ContentLayout = new Button.ButtonContentLayout(Button.ButtonContentLayout.ImagePosition.Right, 12)
        };
        Grid.SetColumn(nextButton, 2);
        nextButton.SetBinding(Button.CommandProperty, new Binding("NextCommand"));
        nextButton.Behaviors.Add(new PointerCursorBehavior());
        buttons.Children.Add(nextButton);

        footerGrid.Children.Add(buttons);
        footer.Children.Add(footerGrid);
        Children.Add(footer);

        Root = this;
        YearPicker = yearPicker;
        PagePicker = pagePicker;
    }

    /// <summary>
    /// Item template for each row. The row's BindingContext is the item, so the bindings below
    /// resolve against it.
    /// </summary>
    private object CreateTaxPayerRow()
    {
        // Wraps the row and its separator line so both repeat together for every item.
        var container = new VerticalStackLayout();

        // The widths come from CreateTableColumns, so each cell lines up under the header added by
        // AddHeaderCell.
        var row = new Grid
        {
            ColumnDefinitions = CreateTableColumns(),
            MinimumHeightRequest = 32,
            ColumnSpacing = (double)GetStaticResource("SmallSpacing"),
            Padding = (Thickness)GetStaticResource("SmallVerticalPadding"),
            BackgroundColor = Colors.Transparent
        };

        // As in the declaration rows, Value is the string "True"; when IsSelected is false the
        // setter is undone and the transparent background returns.
        var selectedTrigger = new DataTrigger(typeof(Grid))
        {
            Binding = new Binding("IsSelected"),
            Value = "True"
        };
        selectedTrigger.Setters.Add(new Setter
        {
            Property = VisualElement.BackgroundColorProperty,
            Value = GetStaticResource("TileSelectedBackgroundColor")
        });
        row.Triggers.Add(selectedTrigger);

        // The tap handling lives on the row grid, so a click anywhere in the row, including on the
        // checkbox, runs the toggle command once.
        var rowTapBehavior = new ClickAnimationBehavior();
        // The source is set to this view because the row's own context is the item, while the
        // command lives on the dialog's BindingContext.
        rowTapBehavior.SetBinding(ClickAnimationBehavior.CommandProperty,
            new Binding("BindingContext.ToggleRowCommand", source: this));
        // Passes the tapped item itself to the command.
        rowTapBehavior.SetBinding(ClickAnimationBehavior.CommandParameterProperty, new Binding("."));
        row.Behaviors.Add(rowTapBehavior);

        // InputTransparent lets a tap fall through to the row behavior. The box only shows
        // IsSelected, so one tap toggles the row once.
        var checkBox = new CheckBox
        {
            Color = (Color)GetStaticResource("DesktopAccentColor"),
            InputTransparent = true,
            VerticalOptions = LayoutOptions.Center
        };
        Grid.SetColumn(checkBox, 0);
        checkBox.SetBinding(CheckBox.IsCheckedProperty, new Binding("IsSelected"));
        row.Children.Add(checkBox);

        // Each path starts at the item's TaxPayer property; for example, column 4 shows
        // TaxPayer.PersonalIdentificationNumber under the PeselColumn header.
        AddCell(row, 1, "TaxPayer.TaxYear");
        AddCell(row, 2, "TaxPayer.LastName");
        AddCell(row, 3, "TaxPayer.FirstName");
        AddCell(row, 4, "TaxPayer.PersonalIdentificationNumber");
        AddCell(row, 5, "TaxPayer.TaxIdentificationNumber");

        container.Children.Add(row);
        // A new divider is made for each row, because a view can have only one parent.
        container.Children.Add(new BoxView
        {
            HeightRequest = 1,
            Color = (Color)GetStaticResource("BorderStrongColor")
        });

        return container;
    }

    private void AddCell(Grid row, int column, string path)
    {
        // CellLabelStyle must already be in Resources, which InitializeComponent does before any
        // row is built.
        var label = new Label { Style = (Style)GetStaticResource("CellLabelStyle") };
        Grid.SetColumn(label, column);
        label.SetBinding(Label.TextProperty, new Binding(path));
        row.Children.Add(label);
    }

    private static void AddHeaderCell(Grid header, int column, string text, Style style)
    {
        // The style is passed in by the caller rather than looked up again by key for each header
        // cell.
        var label = new Label { Style = style, Text = text };
        Grid.SetColumn(label, column);
        header.Children.Add(label);
    }

    /// <summary>
    /// The header and every row get their own copy of the same widths, so the columns line up.
    /// Column 0 holds the checkbox, and the two star columns split the remaining width.
    /// </summary>
    private static ColumnDefinitionCollection CreateTableColumns()
    {
        // The fixed columns add up to 60 + 110 + 120 + 120 = 410 units, so each of the two name
        // columns gets half of what remains after those 410 units and the five column gaps.
        return new ColumnDefinitionCollection(
            new ColumnDefinition(new GridLength(60)),
            new ColumnDefinition(new GridLength(110)),
            new ColumnDefinition(GridLength.Star),
            new ColumnDefinition(GridLength.Star),
            new ColumnDefinition(new GridLength(120)),
            new ColumnDefinition(new GridLength(120)));
    }

    private Microsoft.Maui.Controls.Shapes.Path CreateChevron()
    {
        // Each call returns a new chevron, so each picker grid gets its own; InputTransparent lets
        // taps pass through to the border behind it.
        return new Microsoft.Maui.Controls.Shapes.Path
        {
            Style = (Style)GetStaticResource("WizardSelectChevronStyle"),
            Aspect = Stretch.Uniform,
            InputTransparent = true,
            HorizontalOptions = LayoutOptions.End,
            VerticalOptions = LayoutOptions.Center
        };
    }

    /// <summary>
    /// Looks in local resources first, then the application's. A missing key throws while the
    /// dialog is being built.
    /// </summary>
    private object GetStaticResource(string key)
    {
        // Local Resources are checked first, so the styles InitializeComponent stored there take
        // precedence over application entries with the same key.
        if (Resources.TryGetValue(key, out var value))
            return value;
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            return value;
        throw new KeyNotFoundException($"StaticResource not found for key {key}");
    }
}
