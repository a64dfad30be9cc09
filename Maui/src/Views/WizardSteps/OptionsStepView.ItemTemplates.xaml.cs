/*
 * Builds, in code, the item templates for the options step's lists: entry rows with edit and
 * delete actions, buttons that open a sub-wizard, and horizontal radio groups. Each factory
 * returns a DataTemplate whose lambda runs once per shown item, so every item gets new view
 * instances. Bindings resolve against that item, while SetValue fixes values shared by all items.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Layouts;
using ApplicationLogic.Enums;
using SharedInterface.Resources.Translations;
using Maui.ViewModels.Wizard;
using Maui.ViewModels.Steps;
using Maui.Models;
using Maui.Services;
using Maui.ViewModels.Controls;

namespace Maui.Views.WizardSteps;

public partial class OptionsStepView : BaseWizardFlowView
{
    public OptionsStepView()
	{
	}

    internal static DataTemplate CreateInputEntryTemplate() => new DataTemplate(() =>
    {
        var itemView = new ListItemFieldView();
        // Uses the same 20-unit horizontal margin as the radio group template.
        var container = new VerticalStackLayout
        {
            Margin = new Thickness(20d, 0d)
        };

        itemView.SetBinding(ListItemFieldView.TitleProperty, new Binding("Title"));
        itemView.SetBinding(ListItemFieldView.ValueProperty, new Binding("Amount"));
        // The translated Delete and Edit labels are the same for every row; only the commands and
        // their parameters vary. Both commands receive the item's Id, so handlers identify the row
        // by Id.
        itemView.SetValue(ListItemFieldView.OptionKeyProperty, CommonResources.Delete);
        itemView.SetBinding(ListItemFieldView.DeleteCommandParameterProperty, new Binding("Id"));
        itemView.SetValue(ListItemFieldView.OptionValueProperty, CommonResources.Edit);
        itemView.SetBinding(ListItemFieldView.EditCommandParameterProperty, new Binding("Id"));
        itemView.SetBinding(ListItemFieldView.EditCommandProperty, new Binding("EditCommand"));
        itemView.SetBinding(ListItemFieldView.DeleteCommandProperty, new Binding("DeleteCommand"));

        container.Children.Add(itemView);
        return container;
    });

    internal static DataTemplate CreateSubWizardButtonTemplate() => new DataTemplate(() =>
    {
        var button = new SquaredButtonView();

        button.SetBinding(SquaredButtonView.TitleProperty, new Binding("Field.Label"));
        button.SetBinding(SquaredButtonView.IconProperty, new Binding("ButtonIcon"));
        // Basis and Grow apply only inside a FlexLayout, where each button starts at half the
        // line's width and grows into leftover space, up to 165 units.
        button.SetValue(VisualElement.MaximumWidthRequestProperty, 165d);
        button.SetValue(View.VerticalOptionsProperty, LayoutOptions.Fill);
        button.SetValue(FlexLayout.BasisProperty, new FlexBasis(0.5f, true));
        button.SetValue(FlexLayout.GrowProperty, 1f);
        button.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsFieldVisible"));
        button.SetBinding(SquaredButtonView.CommandProperty, new Binding("OpenSubWizardCommand"));

        return button;
    });

    internal static DataTemplate CreateRadioGroupTemplate() => new DataTemplate(() =>
    {
        var radioGroup = new HorizontalRadioGroupView();

        radioGroup.SetBinding(HorizontalRadioGroupView.ItemsProperty, new Binding("RadioOptions"));
        // TwoWay writes the user's choice back to the item's SelectedValue.
        radioGroup.SetBinding(HorizontalRadioGroupView.SelectedValueProperty, new Binding("SelectedValue", BindingMode.TwoWay));
        radioGroup.SetValue(View.HorizontalOptionsProperty, LayoutOptions.Fill);
        radioGroup.SetValue(View.VerticalOptionsProperty, LayoutOptions.Fill);
        radioGroup.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsVisible"));
        radioGroup.SetValue(View.MarginProperty, new Thickness(20d, 0d));

        return radioGroup;
    });
}
