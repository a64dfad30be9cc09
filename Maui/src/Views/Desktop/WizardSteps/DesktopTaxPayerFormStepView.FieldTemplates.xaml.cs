/*
 * Builds the controls for the taxpayer form step in code: a dropdown select, a checkbox, a round
 * radio-button indicator and a small hint label. The data templates bind to a row item. Span and
 * IsReadOnly are read from the item itself, and all other field state is read through its Inner
 * object, so layout, visibility, value, errors and locking follow that item. Colors, font size and
 * margin come from FindStaticResource, which checks this view's resources first, then the
 * application's, and throws if neither has the key.
 */
using System;
using System.Collections.Generic;
using Microsoft.Maui.Storage;
using Maui.Controls;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Extensions.Configuration;
using ApplicationLogic;
using Maui.Services;
using Maui.Views.WizardSteps;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopTaxPayerFormStepView : BaseWizardFlowView
{
    private DataTemplate CreateSelectFieldTemplate() => new DataTemplate(() =>
    {
        var select = new SelectView();
        // Span and IsReadOnly come straight from the row item, and every other path in this
        // template goes through Inner.
        select.SetBinding(FormGridLayout.SpanProperty, new Binding("Span"));
        select.SetBinding(VisualElement.IsVisibleProperty, new Binding("Inner.IsFieldVisible"));
        select.SetValue(SelectView.StretchProperty, true);
        // The error icon is turned off, but the error message and HasError are still bound below.
        select.SetValue(SelectView.ShowErrorIconProperty, false);
        select.SetBinding(SelectView.TitleProperty, new Binding("Inner.Field.Label"));
        select.SetBinding(SelectView.IsSearchEnabledProperty, new Binding("Inner.IsSearchEnabled"));
        select.SetBinding(SelectView.AllowFreeTextProperty, new Binding("Inner.AllowFreeText"));
        select.SetBinding(SelectView.SearchTextProperty, new Binding("Inner.DisplayValue"));
        select.SetBinding(SelectView.ItemsProperty, new Binding("Inner.DropdownOptions"));
        select.SetBinding(SelectView.PopularKeysProperty, new Binding("Inner.PopularOptionKeys"));
        select.SetBinding(SelectView.PopularHeadersProperty, new Binding("Inner.PopularOptionHeaders"));
        // This is the only binding in this template set explicitly to two-way, so choosing an
        // option writes it back to Inner.SelectedOption.
        select.SetBinding(SelectView.SelectedItemProperty, new Binding("Inner.SelectedOption", BindingMode.TwoWay));
        select.SetBinding(SelectView.ErrorMessageProperty, new Binding("Inner.ErrorDialogMessage"));
        select.SetBinding(SelectView.HasErrorProperty, new Binding("Inner.HasError"));
        select.SetBinding(SelectView.IsReadOnlyProperty, new Binding("IsReadOnly"));
        return select;
    });

    private DataTemplate CreateCheckboxFieldTemplate() => new DataTemplate(() =>
    {
        var checkbox = new CheckboxControlView();
        checkbox.SetBinding(FormGridLayout.SpanProperty, new Binding("Span"));
        checkbox.SetBinding(VisualElement.IsVisibleProperty, new Binding("Inner.IsFieldVisible"));
        checkbox.SetBinding(CheckboxControlView.TextProperty, new Binding("Inner.Field.Label"));
        // Explicitly two-way, so ticking or clearing the box updates Inner.IsFieldChecked.
        checkbox.SetBinding(CheckboxControlView.IsCheckedProperty, new Binding("Inner.IsFieldChecked", BindingMode.TwoWay));
        checkbox.SetBinding(CheckboxControlView.SubTypeProperty, new Binding("Inner.Field.SubType"));
        checkbox.SetBinding(CheckboxControlView.ErrorMessageProperty, new Binding("Inner.ErrorDialogMessage"));
        checkbox.SetBinding(CheckboxControlView.HasErrorProperty, new Binding("Inner.HasError"));
        // The row's read-only flag drives IsLocked, since this control is locked rather than made
        // read-only.
        checkbox.SetBinding(CheckboxControlView.IsLockedProperty, new Binding("IsReadOnly"));
        return checkbox;
    });

    /// <summary>
    /// The ring is 26 by 26 and holds a 16 by 16 dot, so a checked radio shows a gap of about 5
    /// units between dot and ring, minus the 1.5 stroke.
    /// </summary>
    private ControlTemplate CreateRadioIndicatorTemplate() => new ControlTemplate(() =>
    {
        var border = new Border
        {
            WidthRequest = 26d,
            HeightRequest = 26d,
            StrokeShape = new Ellipse(),
            StrokeThickness = 1.5,
            VerticalOptions = LayoutOptions.Center
        };
        // The lambda runs each time the template is applied, so these resources are looked up
        // again for every indicator it creates.
        border.SetValue(Border.StrokeProperty, FindStaticResource("MutedTextColor"));
        border.SetValue(VisualElement.BackgroundColorProperty, FindStaticResource("WhiteColor"));

        // Compares the templated radio button's IsChecked with "True". While it matches, the
        // stroke changes from MutedTextColor to DesktopAccentColor, and it goes back when
        // unchecked.
        var checkedTrigger = new DataTrigger(typeof(Border))
        {
            Binding = new Binding("IsChecked", source: RelativeBindingSource.TemplatedParent),
            Value = "True"
        };
        checkedTrigger.Setters.Add(new Setter { Property = Border.StrokeProperty, Value = FindStaticResource("DesktopAccentColor") });
        border.Triggers.Add(checkedTrigger);

        var dot = new Ellipse
        {
            WidthRequest = 16d,
            HeightRequest = 16d,
            HorizontalOptions = LayoutOptions.Center,
            VerticalOptions = LayoutOptions.Center
        };
        dot.SetValue(Shape.FillProperty, FindStaticResource("DesktopAccentColor"));
        // The dot's visibility follows IsChecked directly, so it shows only while the radio is
        // checked.
        dot.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsChecked", source: RelativeBindingSource.TemplatedParent));

        border.Content = dot;
        return border;
    });

    private DataTemplate CreateNameHintTemplate() => new DataTemplate(() =>
    {
        var label = new Label
        {
            VerticalOptions = LayoutOptions.Center
        };
        // The hint item needs only a Text property; its styling comes entirely from resources.
        label.SetBinding(Label.TextProperty, new Binding("Text"));
        label.SetValue(Label.TextColorProperty, FindStaticResource("SecondaryTextColor"));
        label.SetValue(Label.FontSizeProperty, FindStaticResource("DesktopSmallFontSize"));
        label.SetValue(View.MarginProperty, FindStaticResource("NameHintMargin"));
        return label;
    });

    private object FindStaticResource(string key)
    {
        // This view's own dictionary is checked first, so a key defined here wins over an
        // application-wide one.
        if (Resources.TryGetValue(key, out var value))
            return value;
        // Application.Current is checked for null before its resources are used.
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            return value;
        // If the key is in neither dictionary, creating the template content fails with this
        // exception instead of returning a null value.
        throw new KeyNotFoundException($"StaticResource not found for key {key}");
    }
}
