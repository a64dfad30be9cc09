/*
 * Builds in code, not XAML, the card that shows one income entry on the desktop options step.
 * CreateIncomeEntryView puts together a bordered card with a thin accent strip, a four-column row
 * for income type, payer, amount and edit/delete actions, and a list of validation messages below
 * it. Every value is bound by path, so the card needs a binding context with IncomeType, Payer,
 * AmountText, HasAmount, ValidationMessages, HasValidationMessages and Id. Styles, colors and
 * spacings are looked up by key through FindResource. The action buttons take their commands from
 * the DesktopOptionsStepViewModel ancestor and pass the entry's Id.
 */
namespace Maui.Views.Desktop.WizardSteps;

using ApplicationLogic.Enums;
using Maui.Behaviors;
using Maui.Controls;
using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.Views.WizardSteps;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using global::SharedInterface.Resources.Translations;

public partial class DesktopOptionsStepView : BaseWizardFlowView
{
    /// <summary>
    /// Checks the view's own resources first and falls back to the application's. The application
    /// dictionary's indexer throws when the key is in neither place, and Application.Current is
    /// assumed to be set.
    /// </summary>
    private object FindResource(string key)
    {
        if (Resources.TryGetValue(key, out var value))
        {
            return value;
        }

        return Application.Current!.Resources[key];
    }

    private View CreateIncomeEntryView()
    {
        var card = new Border
        {
            StrokeThickness = 1d,
            StrokeShape = new RoundRectangle { CornerRadius = 5 }
        };
        // SetValue takes the untyped result of FindResource directly, so no cast to a color or
        // brush is needed here.
        card.SetValue(Border.StrokeProperty, FindResource("DarkGrayColor"));
        card.SetValue(VisualElement.BackgroundColorProperty, FindResource("WhiteColor"));

        var accent = new BoxView();
        accent.SetValue(BoxView.ColorProperty, FindResource("PrimaryColor"));
        // Column 0 of the outer card grid, which is the fixed 5-unit strip defined at the end of
        // the method, not column 0 of the inner entry grid.
        Grid.SetColumn(accent, 0);

        var incomeTypeColumn = new VerticalStackLayout
        {
            Children =
            {
                new Label
                {
                    Style = (Style)FindResource("OptionsEntryLabelStyle"),
                    Text = OptionsStepResources.entryIncomeType
                },
                CreateBoundLabel("OptionsEntryStrongValueStyle", "IncomeType")
            }
        };
        incomeTypeColumn.SetValue(StackBase.SpacingProperty, FindResource("SmallSpacing"));
        Grid.SetColumn(incomeTypeColumn, 0);

        var payerLabel = CreateBoundLabel("OptionsEntryValueStyle", "Payer");
        // Long payer names wrap to at most two lines and are then cut with an ellipsis, so the
        // card height stays limited.
        payerLabel.MaxLines = 2;
        payerLabel.LineBreakMode = LineBreakMode.TailTruncation;

        var payerColumn = new VerticalStackLayout
        {
            Children =
            {
                new Label
                {
                    Style = (Style)FindResource("OptionsEntryLabelStyle"),
                    Text = OptionsStepResources.entryPayerName
                },
                payerLabel
            }
        };
        payerColumn.SetValue(StackBase.SpacingProperty, FindResource("SmallSpacing"));
        Grid.SetColumn(payerColumn, 1);

        var amountLabel = CreateBoundLabel("OptionsEntryStrongValueStyle", "AmountText");
        amountLabel.HorizontalTextAlignment = TextAlignment.End;
        // Only the value is hidden when HasAmount is false; the "income" caption above it stays
        // visible.
        amountLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasAmount"));

        var amountColumn = new VerticalStackLayout
        {
            HorizontalOptions = LayoutOptions.End,
            Children =
            {
                new Label
                {
                    Style = (Style)FindResource("OptionsEntryLabelStyle"),
                    Text = OptionsStepResources.entryIncome,
                    HorizontalTextAlignment = TextAlignment.End
                },
                amountLabel
            }
        };
        amountColumn.SetValue(StackBase.SpacingProperty, FindResource("SmallSpacing"));
        Grid.SetColumn(amountColumn, 2);

        var actions = new HorizontalStackLayout
        {
            VerticalOptions = LayoutOptions.Center,
            Children =
            {
                CreateEntryAction(IconType.Edit, OptionsStepResources.entryChange, "EditEntryCommand"),
                CreateEntryAction(IconType.Trash, CommonResources.Delete, "DeleteEntryCommand")
            }
        };
        actions.SetValue(StackBase.SpacingProperty, FindResource("BaseSpacing"));
        Grid.SetColumn(actions, 3);

        // The income type column is fixed at 110 and amount and actions size to their content. The
        // payer column takes whatever width is left, so it is the one that shrinks on a narrow
        // card.
        var entryGrid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(new GridLength(110d)),
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(GridLength.Auto),
                new ColumnDefinition(GridLength.Auto)
            },
            Children = { incomeTypeColumn, payerColumn, amountColumn, actions }
        };
        entryGrid.SetValue(Grid.ColumnSpacingProperty, FindResource("LargeSpacing"));

        var validationMessages = new VerticalStackLayout();
        validationMessages.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasValidationMessages"));
        validationMessages.SetBinding(BindableLayout.ItemsSourceProperty, new Binding("ValidationMessages"));
        // The template binds each label's text to the item itself, using path ".", so each element
        // of ValidationMessages is shown as its text.
        BindableLayout.SetItemTemplate(validationMessages, new DataTemplate(() => CreateBoundLabel("ErrorLabelStyle", ".")));

        var content = new VerticalStackLayout
        {
            Children = { entryGrid, validationMessages }
        };
        content.SetValue(Microsoft.Maui.Controls.Layout.PaddingProperty, FindResource("OptionsEntryPadding"));
        content.SetValue(StackBase.SpacingProperty, FindResource("SmallSpacing"));
        // Column 1 of the outer grid, the star column to the right of the accent strip.
        Grid.SetColumn(content, 1);

        card.Content = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(new GridLength(5d)),
                new ColumnDefinition(GridLength.Star)
            },
            Children = { accent, content }
        };

        return card;
    }

    /// <summary>
    /// The resource under styleKey is cast to Style, so any other kind of resource under that key
    /// throws. The binding resolves against the inherited binding context, here the entry.
    /// </summary>
    private Label CreateBoundLabel(string styleKey, string path)
    {
        var label = new Label { Style = (Style)FindResource(styleKey) };
        label.SetBinding(Label.TextProperty, new Binding(path));
        return label;
    }

    private Border CreateEntryAction(IconType icon, string text, string commandPath)
    {
        var tap = new TapGestureRecognizer();
        // The card's own binding context is the entry, so the command is found on the nearest
        // ancestor whose binding context is a DesktopOptionsStepViewModel. The parameter, bound at
        // the next step, still comes from the entry's Id.
        tap.SetBinding(
            TapGestureRecognizer.CommandProperty,
            new Binding(
                commandPath,
                source: new RelativeBindingSource(
                    RelativeBindingSourceMode.FindAncestorBindingContext,
                    typeof(DesktopOptionsStepViewModel))));
        tap.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("Id"));

        var iconView = new IconView { VerticalOptions = LayoutOptions.Center };
        iconView.SetValue(IconView.IconProperty, icon);
        iconView.SetValue(IconView.SizeProperty, 10d);

        var row = new HorizontalStackLayout
        {
            HorizontalOptions = LayoutOptions.Center,
            Children =
            {
                iconView,
                new Label
                {
                    Style = (Style)FindResource("OptionsEntryActionLabelStyle"),
                    Text = text
                }
            }
        };
        row.SetValue(StackBase.SpacingProperty, FindResource("ExtraSmallSpacing"));

        var action = new Border
        {
            Style = (Style)FindResource("OptionsEntryActionStyle"),
            Content = row
        };
        // The command runs only through this tap recognizer, because the Border itself has no
        // command of its own.
        action.GestureRecognizers.Add(tap);
        action.Behaviors.Add(new PointerCursorBehavior());

        return action;
    }
}
