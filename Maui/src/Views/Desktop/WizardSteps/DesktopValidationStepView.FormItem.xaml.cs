/*
 * Builds in code the desktop view for one form entry on the validation step. It stacks two divider
 * lines around a header row, then a refund section, then bound lists of errors and attachments.
 * Most parts bind by path to the form item's own binding context. The account buttons instead take
 * their commands from the nearest ancestor whose binding context is a ValidationStepViewModel.
 * Styles, colors, converters and templates are fetched by key through LookupResource, which checks
 * this view's resources before the application's.
 */
using ApplicationLogic.Enums;
using Maui.Behaviors;
using Maui.ViewModels.Steps;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using SharedInterface.Resources.Translations;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopValidationStepView : global::Maui.Views.WizardSteps.BaseWizardFlowView
{
    /// <summary>
    /// Each call creates new controls, so every form entry gets its own instances, and all bindings
    /// resolve against whatever context the returned stack inherits.
    /// </summary>
    private View CreateFormItemView()
    {
        var item = new VerticalStackLayout();
        item.Add(CellLine());
        item.Add(CellHeader());
        item.Add(CellLine());
        item.Add(RefundSection());
        item.Add(ItemsList("Errors", "ErrorTemplate"));
        item.Add(ItemsList("Attachments", "AttachmentTemplate"));
        return item;
    }

    private BoxView CellLine()
    {
        var line = new BoxView { HeightRequest = 1d };
        line.SetValue(BoxView.ColorProperty, LookupResource("BorderStrongColor"));
        return line;
    }

    private Grid CellHeader()
    {
        // The name column takes whatever width is left. Refund and surcharge get 160 each and the
        // status icon 32, so on a 600-wide row the name gets 600 - 352 = 248.
        var grid = new Grid
        {
            ColumnDefinitions =
            {
                new ColumnDefinition(GridLength.Star),
                new ColumnDefinition(new GridLength(160d)),
                new ColumnDefinition(new GridLength(160d)),
                new ColumnDefinition(new GridLength(32d)),
            },
        };
        grid.SetValue(Microsoft.Maui.Controls.Layout.PaddingProperty, LookupResource("SmallVerticalPadding"));

        var formName = new Label();
        Grid.SetColumn(formName, 0);
        formName.SetBinding(Label.TextProperty, "FormName");
        formName.FontFamily = "NunitoSemiBold";
        formName.SetValue(VisualElement.StyleProperty, LookupResource("TableCellLabelStyle"));
        grid.Add(formName);

        var refund = new Label();
        Grid.SetColumn(refund, 1);
        refund.SetBinding(Label.TextProperty, "RefundText");
        refund.SetValue(VisualElement.StyleProperty, LookupResource("AmountCellLabelStyle"));
        grid.Add(refund);

        var surcharge = new Label();
        Grid.SetColumn(surcharge, 2);
        surcharge.SetBinding(Label.TextProperty, "SurchargeText");
        surcharge.SetValue(VisualElement.StyleProperty, LookupResource("AmountCellLabelStyle"));
        grid.Add(surcharge);

        // The warning and success icons share column 3. HasErrors true shows only the warning;
        // false shows only the green check, through InvertedBoolConverter.
        var errorIcon = new IconView();
        Grid.SetColumn(errorIcon, 3);
        errorIcon.SetValue(IconView.IconProperty, IconType.Warning);
        errorIcon.SetValue(IconView.SizeProperty, 20d);
        errorIcon.SetBinding(VisualElement.IsVisibleProperty, "HasErrors");
        errorIcon.HorizontalOptions = LayoutOptions.Center;
        errorIcon.VerticalOptions = LayoutOptions.Center;
        grid.Add(errorIcon);

        var successIcon = new IconView();
        Grid.SetColumn(successIcon, 3);
        successIcon.SetValue(IconView.IconProperty, IconType.CheckCircleGreen);
        successIcon.SetValue(IconView.SizeProperty, 20d);
        successIcon.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasErrors", converter: (IValueConverter)LookupResource("InvertedBoolConverter")));
        successIcon.HorizontalOptions = LayoutOptions.Center;
        successIcon.VerticalOptions = LayoutOptions.Center;
        grid.Add(successIcon);

        return grid;
    }

    private VerticalStackLayout RefundSection()
    {
        var section = new VerticalStackLayout();
        section.SetValue(Microsoft.Maui.Controls.Layout.PaddingProperty, LookupResource("MediumHorizontalPadding"));
        section.SetValue(StackBase.SpacingProperty, LookupResource("SmallSpacing"));
        section.MaximumWidthRequest = 600d;
        section.HorizontalOptions = LayoutOptions.Start;
        // The whole section hides when ShowRefund is false. Inside it, exactly one of the two
        // sub-stacks shows, because one binds HasAccountNumber directly and the other binds it
        // inverted.
        section.SetBinding(VisualElement.IsVisibleProperty, "ShowRefund");

        var missingAccount = new VerticalStackLayout();
        missingAccount.SetValue(StackBase.SpacingProperty, LookupResource("SmallSpacing"));
        missingAccount.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasAccountNumber", converter: (IValueConverter)LookupResource("InvertedBoolConverter")));
        missingAccount.Add(new Label { Text = CommonResources.RefundAccountMissingInfo });
        // The add link uses the same ChangeAccountCommand as the change button in the account row,
        // so adding and changing an account both go through one command.
        var addAccount = AccountButton(CommonResources.RefundAccountMissingLink, "ChangeAccountCommand");
        addAccount.HorizontalOptions = LayoutOptions.Start;
        missingAccount.Add(addAccount);
        section.Add(missingAccount);

        var account = new VerticalStackLayout();
        account.SetValue(StackBase.SpacingProperty, LookupResource("SmallSpacing"));
        account.SetBinding(VisualElement.IsVisibleProperty, "HasAccountNumber");
        account.Add(new Label { Text = CommonResources.RefundAccountInfo });
        account.Add(AccountRow("AccountNumber", CommonResources.ChangeAccount, "ChangeAccountCommand"));
        account.Add(AccountRow("AccountOwnerText", CommonResources.ChangeAccountOwner, "ChangeAccountOwnerCommand"));
        section.Add(account);

        return section;
    }

    /// <summary>
    /// valuePath is bound against the form item and shown before the button. The button's command
    /// path is resolved on the ancestor view model by AccountButton.
    /// </summary>
    private HorizontalStackLayout AccountRow(string valuePath, string buttonText, string commandPath)
    {
        var row = new HorizontalStackLayout();
        row.SetValue(StackBase.SpacingProperty, LookupResource("SmallSpacing"));

        var value = new Label();
        value.SetBinding(Label.TextProperty, valuePath);
        value.VerticalOptions = LayoutOptions.Center;
        row.Add(value);

        row.Add(AccountButton(buttonText, commandPath));
        return row;
    }

    private Button AccountButton(string text, string commandPath)
    {
        var button = new Button();
        button.SetValue(VisualElement.StyleProperty, LookupResource("SmallNavButtonStyle"));
        button.Text = text;
        // The form item's context has no command, so the binding walks up to the first ancestor
        // binding context of type ValidationStepViewModel. CommandParameter stays bound to the
        // item's FormHashCode, which tells the shared command which form was clicked.
        button.SetBinding(Button.CommandProperty, new Binding(commandPath, source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ValidationStepViewModel), 1)));
        button.SetBinding(Button.CommandParameterProperty, "FormHashCode");
        button.Behaviors.Add(new PointerCursorBehavior());
        return button;
    }

    private VerticalStackLayout ItemsList(string itemsPath, string templateKey)
    {
        var list = new VerticalStackLayout();
        // If templateKey is not found, LookupResource returns null and the list gets no item
        // template.
        list.SetBinding(BindableLayout.ItemsSourceProperty, itemsPath);
        list.SetValue(BindableLayout.ItemTemplateProperty, LookupResource(templateKey));
        return list;
    }

    private object LookupResource(string key)
    {
        // Checking this view's Resources first lets a key defined here override an
        // application-wide entry with the same key.
        if (Resources != null && Resources.TryGetValue(key, out var value))
            return value;
        if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
            return value;
        // When neither dictionary has the key, null is returned. The casts to IValueConverter then
        // yield a null converter rather than throwing.
        return null;
    }
}
