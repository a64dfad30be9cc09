/*
 * Builds the attachment selector step's screen in code: page resources, a bound title, a list of
 * groups with their item rows, and a transparent overlay for edit mode. InitializeComponent
 * registers column widths and two DataTemplates in the page Resources, then builds the layout. The
 * templates call CreateGroupView and CreateItemView for each bound group and item. Both use
 * CreateTableColumns, so header and rows share the same four columns. CreatePersonCell builds the
 * Payer and Spouse cells, and every resource read goes through GetStaticResource, which throws if
 * a key is missing anywhere.
 */
using System.Collections.Generic;
using ApplicationLogic.Enums;
using Maui.Views.WizardSteps;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Shapes = Microsoft.Maui.Controls.Shapes;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopAttachmentSelectorStepView : BaseWizardFlowView
{
    /// <summary>
    /// The resources must be stored before the layout is built, because the groups list reads
    /// "GroupTemplate" through GetStaticResource and would throw without it. The overlay is added
    /// after the content into the same Grid cell, so it draws on top and, being hit-testable while
    /// IsEditOverlayVisible is true, catches taps meant for the rows and sends them to
    /// OnEditOverlayTappedCommand.
    /// </summary>
    private void InitializeComponent()
    {
        Resources["NameColumnWidth"] = new GridLength(320d, GridUnitType.Absolute);
        Resources["CodeColumnWidth"] = new GridLength(120d, GridUnitType.Absolute);
        Resources["PayerColumnWidth"] = new GridLength(100d, GridUnitType.Absolute);
        Resources["ItemTemplate"] = new DataTemplate(CreateItemView);
        Resources["GroupTemplate"] = new DataTemplate(CreateGroupView);

        var layout = new Grid();

        var content = new VerticalStackLayout { HorizontalOptions = LayoutOptions.Start };

        var titleLabel = new Label();
        titleLabel.SetBinding(Label.TextProperty, new Binding("Title"));
        SetStaticResource(titleLabel, Label.FontSizeProperty, "LargeFontSize");
        SetStaticResource(titleLabel, View.MarginProperty, "MediumBottomPadding");
        titleLabel.SetBinding(VisualElement.IsVisibleProperty,
            new Binding("Title", converter: (IValueConverter)GetStaticResource("IsStringNotNullOrEmptyConverter")));
        content.Children.Add(titleLabel);

        var groups = new VerticalStackLayout();
        groups.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Groups"));
        SetStaticResource(groups, BindableLayout.ItemTemplateProperty, "GroupTemplate");
        content.Children.Add(groups);

        layout.Children.Add(content);

        var editOverlay = new Grid
        {
            BackgroundColor = Colors.Transparent,
            InputTransparent = false
        };
        editOverlay.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsEditOverlayVisible"));
        var editOverlayTap = new TapGestureRecognizer();
        editOverlayTap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("OnEditOverlayTappedCommand"));
        editOverlay.GestureRecognizers.Add(editOverlayTap);
        layout.Children.Add(editOverlay);

        Content = layout;
    }

    /// <summary>
    /// Runs once for each element of Groups, with that group as binding context, and produces a
    /// shaded header row above a nested list of the group's Items.
    /// </summary>
    private VerticalStackLayout CreateGroupView()
    {
        var group = new VerticalStackLayout();
        SetStaticResource(group, Microsoft.Maui.Controls.Layout.PaddingProperty, "LargeBottomPadding");

        var header = new Grid { MinimumHeightRequest = 40d };
        SetStaticResource(header, Grid.ColumnSpacingProperty, "MediumSpacing");
        SetStaticResource(header, VisualElement.BackgroundColorProperty, "BorderColor");
        header.ColumnDefinitions = CreateTableColumns();

        // The form name cell spans the name and code columns, 320 + 120 = 440 wide plus column
        // spacing, and its own first column holds a 7-wide PrimaryColor strip as an accent.
        var formNameCell = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(new GridLength(7d, GridUnitType.Absolute)),
                new ColumnDefinition(GridLength.Star))
        };
        Grid.SetColumn(formNameCell, 0);
        Grid.SetColumnSpan(formNameCell, 2);

        var accent = new BoxView();
        Grid.SetColumn(accent, 0);
        SetStaticResource(accent, BoxView.ColorProperty, "PrimaryColor");
        formNameCell.Children.Add(accent);

        var formNameLabel = new Label { VerticalOptions = LayoutOptions.Center };
        Grid.SetColumn(formNameLabel, 1);
        formNameLabel.SetBinding(Label.TextProperty, new Binding("FormName"));
        SetStaticResource(formNameLabel, Label.FontSizeProperty, "MediumFontSize");
        SetStaticResource(formNameLabel, Label.PaddingProperty, "BasePadding");
        formNameCell.Children.Add(formNameLabel);

        header.Children.Add(formNameCell);

        // The payer and spouse headers sit in columns 2 and 3, directly above the person cells
        // that CreateItemView places in the same columns.
        var payerHeaderLabel = new Label { VerticalOptions = LayoutOptions.Center };
        Grid.SetColumn(payerHeaderLabel, 2);
        payerHeaderLabel.SetBinding(Label.TextProperty, new Binding("PayerHeader"));
        SetStaticResource(payerHeaderLabel, Label.FontSizeProperty, "BaseFontSize");
        header.Children.Add(payerHeaderLabel);

        var spouseHeaderLabel = new Label { VerticalOptions = LayoutOptions.Center };
        Grid.SetColumn(spouseHeaderLabel, 3);
        spouseHeaderLabel.SetBinding(Label.TextProperty, new Binding("SpouseHeader"));
        SetStaticResource(spouseHeaderLabel, Label.FontSizeProperty, "BaseFontSize");
        header.Children.Add(spouseHeaderLabel);

        group.Children.Add(header);

        var items = new VerticalStackLayout();
        items.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("Items"));
        SetStaticResource(items, BindableLayout.ItemTemplateProperty, "ItemTemplate");
        group.Children.Add(items);

        return group;
    }

    /// <summary>
    /// Runs once for each element of a group's Items and yields one table row followed by a 1-high
    /// separator line.
    /// </summary>
    private VerticalStackLayout CreateItemView()
    {
        var item = new VerticalStackLayout();

        var row = new Grid();
        SetStaticResource(row, Grid.ColumnSpacingProperty, "MediumSpacing");
        SetStaticResource(row, Microsoft.Maui.Controls.Layout.PaddingProperty, "WizardFieldMargin");
        row.ColumnDefinitions = CreateTableColumns();

        var nameCell = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection(
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Star)),
            VerticalOptions = LayoutOptions.Center
        };
        Grid.SetColumn(nameCell, 0);
        SetStaticResource(nameCell, Grid.ColumnSpacingProperty, "SmallSpacing");
        SetStaticResource(nameCell, Microsoft.Maui.Controls.Layout.PaddingProperty, "MediumVerticalPadding");

        var icon = new IconView();
        Grid.SetColumn(icon, 0);
        icon.SetValue(IconView.IconProperty, IconType.FileOutline);
        icon.SetValue(IconView.SizeProperty, 14d);
        icon.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
        nameCell.Children.Add(icon);

        var nameLabel = new Label
        {
            LineBreakMode = LineBreakMode.WordWrap,
            VerticalOptions = LayoutOptions.Center
        };
        Grid.SetColumn(nameLabel, 1);
        nameLabel.SetBinding(Label.TextProperty, new Binding("Name"));
        SetStaticResource(nameLabel, Label.FontSizeProperty, "BaseFontSize");
        nameCell.Children.Add(nameLabel);

        row.Children.Add(nameCell);

        var codeLabel = new Label
        {
            LineBreakMode = LineBreakMode.WordWrap,
            VerticalOptions = LayoutOptions.Center
        };
        // Column 1 is the code column, which the header covers with the form name span rather than
        // a header label of its own.
        Grid.SetColumn(codeLabel, 1);
        codeLabel.SetBinding(Label.TextProperty, new Binding("Code"));
        SetStaticResource(codeLabel, Label.FontSizeProperty, "MediumFontSize");
        row.Children.Add(codeLabel);

        // Both person columns take their width from PayerColumnWidth, so Payer and Spouse are 100
        // wide each.
        row.Children.Add(CreatePersonCell("Payer", 2));
        row.Children.Add(CreatePersonCell("Spouse", 3));

        item.Children.Add(row);

        var separator = new BoxView { HeightRequest = 1d };
        SetStaticResource(separator, BoxView.ColorProperty, "BorderColor");
        item.Children.Add(separator);

        return item;
    }

    /// <summary>
    /// The person argument is a binding path prefix, not display text: "Payer" turns into paths
    /// such as "Payer.IsChecked" on the item's binding context. If IsAvailable is false, the whole
    /// cell is hidden, but the column keeps its fixed width.
    /// </summary>
    private HorizontalStackLayout CreatePersonCell(string person, int column)
    {
        var cell = new HorizontalStackLayout { VerticalOptions = LayoutOptions.Center };
        Grid.SetColumn(cell, column);
        SetStaticResource(cell, StackBase.SpacingProperty, "SmallSpacing");
        cell.SetBinding(VisualElement.IsVisibleProperty, new Binding($"{person}.IsAvailable"));

        var checkbox = new CheckboxControlView();
        // TwoWay, so toggling the checkbox writes back into the person's IsChecked. IsLocked is
        // only read.
        checkbox.SetBinding(CheckboxControlView.IsCheckedProperty, new Binding($"{person}.IsChecked", BindingMode.TwoWay));
        checkbox.SetBinding(CheckboxControlView.IsLockedProperty, new Binding($"{person}.IsLocked"));
        checkbox.SetValue(View.VerticalOptionsProperty, LayoutOptions.Center);
        cell.Children.Add(checkbox);

        var numberBorder = new Border
        {
            WidthRequest = 72d,
            VerticalOptions = LayoutOptions.Center
        };
        SetStaticResource(numberBorder, VisualElement.StyleProperty, "WizardInputBorderStyle");
        SetStaticResource(numberBorder, Border.PaddingProperty, "WizardSelectPadding");
        numberBorder.SetBinding(VisualElement.IsEnabledProperty, new Binding($"{person}.IsNumberEnabled"));
        // The number box shows only when HasNumber is true and reacts to input only when
        // IsNumberEnabled is true.
        numberBorder.SetBinding(VisualElement.IsVisibleProperty, new Binding($"{person}.HasNumber"));

        // This trigger and the two that follow all watch IsNumberEnabled, so the border fill,
        // picker text and chevron stroke switch to their disabled colors together.
        var disabledBorderTrigger = new DataTrigger(typeof(Border))
        {
            Binding = new Binding($"{person}.IsNumberEnabled"),
            Value = "False"
        };
        disabledBorderTrigger.Setters.Add(new Setter
        {
            Property = VisualElement.BackgroundColorProperty,
            Value = GetStaticResource("DisabledFillColor")
        });
        numberBorder.Triggers.Add(disabledBorderTrigger);

        var numberTap = new TapGestureRecognizer();
        // Taps reach this border-level recognizer because the picker and chevron inside are
        // InputTransparent. OnNumberPickerTapped is the only path for user input to the picker.
        numberTap.Tapped += OnNumberPickerTapped;
        numberBorder.GestureRecognizers.Add(numberTap);

        var numberContent = new Grid();

        // Input transparency keeps the picker from taking clicks itself. Height and transparent
        // background let it blend into the styled border.
        var numberPicker = new Picker
        {
            HeightRequest = 30d,
            InputTransparent = true,
            FontFamily = "NunitoRegular",
            BackgroundColor = Colors.Transparent
        };
        numberPicker.SetBinding(Picker.ItemsSourceProperty, new Binding($"{person}.Numbers"));
        // TwoWay, so a choice from Numbers is written back to the person's Number.
        numberPicker.SetBinding(Picker.SelectedItemProperty, new Binding($"{person}.Number", BindingMode.TwoWay));
        SetStaticResource(numberPicker, Picker.FontSizeProperty, "BaseFontSize");
        SetStaticResource(numberPicker, Picker.TextColorProperty, "BlackColor");

        var disabledPickerTrigger = new DataTrigger(typeof(Picker))
        {
            Binding = new Binding($"{person}.IsNumberEnabled"),
            Value = "False"
        };
        disabledPickerTrigger.Setters.Add(new Setter
        {
            Property = Picker.TextColorProperty,
            Value = GetStaticResource("MutedTextColor")
        });
        numberPicker.Triggers.Add(disabledPickerTrigger);
        numberContent.Children.Add(numberPicker);

        // The chevron shares the picker's Grid cell and is aligned to the end, so it is drawn over
        // the picker's right edge.
        var chevron = new Shapes.Path
        {
            Aspect = Stretch.Uniform,
            InputTransparent = true,
            HorizontalOptions = LayoutOptions.End,
            VerticalOptions = LayoutOptions.Center
        };
        SetStaticResource(chevron, VisualElement.StyleProperty, "WizardSelectChevronStyle");
        SetStaticResource(chevron, View.MarginProperty, "ExtraSmallRightPadding");

        var disabledChevronTrigger = new DataTrigger(typeof(Shapes.Path))
        {
            Binding = new Binding($"{person}.IsNumberEnabled"),
            Value = "False"
        };
        disabledChevronTrigger.Setters.Add(new Setter
        {
            Property = Shapes.Shape.StrokeProperty,
            Value = GetStaticResource("MutedTextColor")
        });
        chevron.Triggers.Add(disabledChevronTrigger);
        numberContent.Children.Add(chevron);

        numberBorder.Content = numberContent;
        cell.Children.Add(numberBorder);

        return cell;
    }

    /// <summary>
    /// Builds a fresh set of column definitions for each call, one per header or row grid, giving
    /// widths 320, 120, 100, 100 from the resources stored in InitializeComponent.
    /// </summary>
    private ColumnDefinitionCollection CreateTableColumns()
    {
        return new ColumnDefinitionCollection(
            new ColumnDefinition((GridLength)GetStaticResource("NameColumnWidth")),
            new ColumnDefinition((GridLength)GetStaticResource("CodeColumnWidth")),
            new ColumnDefinition((GridLength)GetStaticResource("PayerColumnWidth")),
            new ColumnDefinition((GridLength)GetStaticResource("PayerColumnWidth")));
    }

    /// <summary>
    /// The value is resolved once and set directly, so a later change to the resource dictionary
    /// does not update targets that were already built.
    /// </summary>
    private void SetStaticResource(BindableObject target, BindableProperty property, string key)
    {
        target.SetValue(property, GetStaticResource(key));
    }

    /// <summary>
    /// Looks in the page Resources first, so a key defined there hides an application-level key
    /// with the same name.
    /// </summary>
    private object GetStaticResource(string key)
    {
        if (Resources.TryGetValue(key, out var value))
        {
            return value;
        }

        // Guards against a missing Application.Current before falling back to application-wide
        // resources such as colors and spacings not defined on the page.
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
        {
            return value;
        }

        // A missing key fails view construction at once instead of leaving the property at its
        // default value.
        throw new KeyNotFoundException($"StaticResource not found for key {key}");
    }
}
