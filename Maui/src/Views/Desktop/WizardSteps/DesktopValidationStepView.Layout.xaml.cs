/*
 * Builds the validation step's settlement table, warnings box and tap-catching edit overlay in
 * code, binding each part to view-model data.
 */
using ApplicationLogic.Enums;
using Maui.Behaviors;
using Maui.Platforms;
using Maui.ViewModels.Steps;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using SharedInterface.Resources.Translations;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopValidationStepView
{
    /// <summary>
    /// Registers styles and templates in Resources before building any view, since StaticResource
    /// checks local resources first, then application resources.
    /// </summary>
    private void InitializeComponent()
    {
        object StaticResource(string key) =>
            Resources.TryGetValue(key, out var value) ? value : Application.Current!.Resources[key];

        ColumnDefinitionCollection AmountColumns() => new(
            new ColumnDefinition(GridLength.Star),
            new ColumnDefinition(new GridLength(160)),
            new ColumnDefinition(new GridLength(160)),
            new ColumnDefinition(new GridLength(32)));

        Binding ViewModelBinding(string path) =>
            new(path, source: new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(ValidationStepViewModel)));

        BoxView Separator()
        {
            var separator = new BoxView { HeightRequest = 1 };
            separator.SetValue(BoxView.ColorProperty, StaticResource("BorderStrongColor"));
            return separator;
        }

        Button CommandButton(string styleKey, string text, string commandPath, string parameterPath)
        {
            var button = new Button();
            button.SetValue(VisualElement.StyleProperty, StaticResource(styleKey));
            button.Text = text;
            button.SetBinding(Button.CommandProperty, ViewModelBinding(commandPath));
            button.SetBinding(Button.CommandParameterProperty, parameterPath);
            button.Behaviors.Add(new PointerCursorBehavior());
            return button;
        }

        IconView StatusIcon(IconType icon, bool visibleWithErrors)
        {
            var iconView = new IconView();
            Grid.SetColumn(iconView, 3);
            iconView.SetValue(IconView.IconProperty, icon);
            iconView.SetValue(IconView.SizeProperty, 20d);
            iconView.SetBinding(VisualElement.IsVisibleProperty, visibleWithErrors
                ? new Binding("HasErrors")
                : new Binding("HasErrors", converter: (IValueConverter)StaticResource("InvertedBoolConverter")));
            iconView.HorizontalOptions = LayoutOptions.Center;
            iconView.VerticalOptions = LayoutOptions.Center;
            return iconView;
        }

        Label CellLabel(string path, int column, string styleKey)
        {
            var label = new Label();
            Grid.SetColumn(label, column);
            label.SetBinding(Label.TextProperty, path);
            label.SetValue(VisualElement.StyleProperty, StaticResource(styleKey));
            return label;
        }

        Label HeaderLabel(string text, int column)
        {
            var label = new Label();
            Grid.SetColumn(label, column);
            label.Text = text;
            label.SetValue(VisualElement.StyleProperty, StaticResource("TableHeaderLabelStyle"));
            return label;
        }

        VerticalStackLayout ItemsList(string itemsPath, string templateKey)
        {
            var list = new VerticalStackLayout();
            list.SetBinding(BindableLayout.ItemsSourceProperty, itemsPath);
            list.SetValue(BindableLayout.ItemTemplateProperty, StaticResource(templateKey));
            return list;
        }

        T WithSmallSpacing<T>(T stack) where T : StackBase
        {
            stack.SetValue(StackBase.SpacingProperty, StaticResource("SmallSpacing"));
            return stack;
        }

        var tableHeaderLabelStyle = new Style(typeof(Label));
        tableHeaderLabelStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = "NunitoSemiBold" });
        tableHeaderLabelStyle.Setters.Add(new Setter { Property = Label.PaddingProperty, Value = StaticResource("MediumHorizontalPadding") });
        tableHeaderLabelStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
        Resources["TableHeaderLabelStyle"] = tableHeaderLabelStyle;

        var tableCellLabelStyle = new Style(typeof(Label));
        tableCellLabelStyle.Setters.Add(new Setter { Property = Label.PaddingProperty, Value = StaticResource("MediumHorizontalPadding") });
        tableCellLabelStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
        Resources["TableCellLabelStyle"] = tableCellLabelStyle;

        var amountCellLabelStyle = new Style(typeof(Label)) { BasedOn = (Style)StaticResource("TableCellLabelStyle") };
        amountCellLabelStyle.Setters.Add(new Setter { Property = Label.HorizontalTextAlignmentProperty, Value = TextAlignment.Center });
        amountCellLabelStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.NoWrap });
        Resources["AmountCellLabelStyle"] = amountCellLabelStyle;

        var errorGhostButtonStyle = new Style(typeof(Button)) { BasedOn = (Style)StaticResource("GhostNavButtonStyle") };
        errorGhostButtonStyle.Setters.Add(new Setter { Property = Button.FontSizeProperty, Value = StaticResource("BaseFontSize") });
        errorGhostButtonStyle.Setters.Add(new Setter { Property = Button.PaddingProperty, Value = StaticResource("SmallHorizontalPadding") });
        errorGhostButtonStyle.Setters.Add(new Setter { Property = VisualElement.MinimumWidthRequestProperty, Value = 0d });
        Resources["ErrorGhostButtonStyle"] = errorGhostButtonStyle;

        Resources["ErrorTemplate"] = new DataTemplate(() =>
        {
            var errorRow = new Grid
            {
                ColumnDefinitions = new ColumnDefinitionCollection(
                    new ColumnDefinition(new GridLength(500)),
                    new ColumnDefinition(GridLength.Auto))
            };
            errorRow.SetValue(Grid.ColumnSpacingProperty, StaticResource("LargeSpacing"));
            errorRow.SetValue(Microsoft.Maui.Controls.Layout.PaddingProperty, StaticResource("MediumHorizontalPadding"));
            errorRow.SetValue(VisualElement.BackgroundColorProperty, StaticResource("ValidationErrorColor"));

            var fieldLabelSpan = new Span();
            fieldLabelSpan.SetBinding(Span.TextProperty, "FieldLabel");
            fieldLabelSpan.FontFamily = "NunitoBold";
            var messageSpan = new Span();
            messageSpan.SetBinding(Span.TextProperty, "Message");

            var messageLabel = new Label
            {
                VerticalOptions = LayoutOptions.Center,
                FormattedText = new FormattedString { Spans = { fieldLabelSpan, new Span { Text = " " }, messageSpan } }
            };
            Grid.SetColumn(messageLabel, 0);
            errorRow.Children.Add(messageLabel);

            var errorButtons = new HorizontalStackLayout();
            Grid.SetColumn(errorButtons, 1);
            errorButtons.SetValue(StackBase.SpacingProperty, StaticResource("BaseSpacing"));
            errorButtons.VerticalOptions = LayoutOptions.Center;
            errorButtons.Children.Add(CommandButton("ErrorGhostButtonStyle", CommonResources.Ignore, "IgnoreErrorCommand", "."));
            errorButtons.Children.Add(CommandButton("SmallNavButtonStyle", CommonResources.BackToField, "FixErrorCommand", "."));
            errorRow.Children.Add(errorButtons);
            return errorRow;
        });

        Resources["AttachmentTemplate"] = new DataTemplate(() =>
        {
            var attachment = new VerticalStackLayout();
            attachment.Children.Add(Separator());

            var attachmentRow = new Grid { ColumnDefinitions = AmountColumns() };
            attachmentRow.SetValue(Microsoft.Maui.Controls.Layout.PaddingProperty, StaticResource("SmallVerticalPadding"));
            var attachmentLabel = CellLabel("Label", 0, "TableCellLabelStyle");
            attachmentLabel.FontFamily = "NunitoSemiBold";
            attachmentRow.Children.Add(attachmentLabel);
            attachmentRow.Children.Add(StatusIcon(IconType.ExclamationCircle, true));
            attachmentRow.Children.Add(StatusIcon(IconType.CheckCircleGreen, false));
            attachment.Children.Add(attachmentRow);

            attachment.Children.Add(Separator());
            attachment.Children.Add(ItemsList("Errors", "ErrorTemplate"));
            return attachment;
        });

        Resources["GroupTemplate"] = new DataTemplate(() =>
        {
            var group = new VerticalStackLayout();
            group.Children.Add(Separator());

            var groupRow = new Grid { ColumnDefinitions = AmountColumns() };
            groupRow.SetValue(Microsoft.Maui.Controls.Layout.PaddingProperty, StaticResource("SmallVerticalPadding"));
            var formNameLabel = CellLabel("FormName", 0, "TableCellLabelStyle");
            formNameLabel.FontFamily = "NunitoSemiBold";
            groupRow.Children.Add(formNameLabel);
            groupRow.Children.Add(CellLabel("RefundText", 1, "AmountCellLabelStyle"));
            groupRow.Children.Add(CellLabel("SurchargeText", 2, "AmountCellLabelStyle"));
            groupRow.Children.Add(StatusIcon(IconType.ExclamationCircle, true));
            groupRow.Children.Add(StatusIcon(IconType.CheckCircleGreen, false));
            group.Children.Add(groupRow);

            group.Children.Add(Separator());

            var refundPanel = WithSmallSpacing(new VerticalStackLayout());
            refundPanel.SetValue(Microsoft.Maui.Controls.Layout.PaddingProperty, StaticResource("MediumHorizontalPadding"));
            refundPanel.MaximumWidthRequest = 600;
            refundPanel.HorizontalOptions = LayoutOptions.Start;
            refundPanel.SetBinding(VisualElement.IsVisibleProperty, "ShowRefund");

            var missingAccount = WithSmallSpacing(new VerticalStackLayout());
            missingAccount.SetBinding(VisualElement.IsVisibleProperty,
                new Binding("HasAccountNumber", converter: (IValueConverter)StaticResource("InvertedBoolConverter")));
            missingAccount.Children.Add(new Label { Text = CommonResources.RefundAccountMissingInfo });
            var addAccountButton = CommandButton("SmallNavButtonStyle", CommonResources.RefundAccountMissingLink, "ChangeAccountCommand", "FormHashCode");
            addAccountButton.HorizontalOptions = LayoutOptions.Start;
            missingAccount.Children.Add(addAccountButton);
            refundPanel.Children.Add(missingAccount);

            var accountInfo = WithSmallSpacing(new VerticalStackLayout());
            accountInfo.SetBinding(VisualElement.IsVisibleProperty, "HasAccountNumber");
            accountInfo.Children.Add(new Label { Text = CommonResources.RefundAccountInfo });

            var accountRow = WithSmallSpacing(new HorizontalStackLayout());
            var accountNumberLabel = new Label { VerticalOptions = LayoutOptions.Center };
            accountNumberLabel.SetBinding(Label.TextProperty, "AccountNumber");
            accountRow.Children.Add(accountNumberLabel);
            accountRow.Children.Add(CommandButton("SmallNavButtonStyle", CommonResources.ChangeAccount, "ChangeAccountCommand", "FormHashCode"));
            accountInfo.Children.Add(accountRow);

            var ownerRow = WithSmallSpacing(new HorizontalStackLayout());
            var ownerLabel = new Label { VerticalOptions = LayoutOptions.Center };
            ownerLabel.SetBinding(Label.TextProperty, "AccountOwnerText");
            ownerRow.Children.Add(ownerLabel);
            ownerRow.Children.Add(CommandButton("SmallNavButtonStyle", CommonResources.ChangeAccountOwner, "ChangeAccountOwnerCommand", "FormHashCode"));
            accountInfo.Children.Add(ownerRow);

            refundPanel.Children.Add(accountInfo);
            group.Children.Add(refundPanel);

            group.Children.Add(ItemsList("Errors", "ErrorTemplate"));
            group.Children.Add(ItemsList("Attachments", "AttachmentTemplate"));
            return group;
        });

        Resources["WarningTemplate"] = new DataTemplate(() =>
        {
            var warningLabel = new Label();
            warningLabel.SetBinding(Label.TextProperty, "Text");
            warningLabel.SetValue(Label.TextColorProperty, StaticResource("ErrorColor"));
            warningLabel.SetValue(View.MarginProperty, StaticResource("SmallBottomPadding"));
            var warningTap = new TapGestureRecognizer();
            warningTap.SetBinding(TapGestureRecognizer.CommandProperty, ViewModelBinding("OpenWarningUrlCommand"));
            warningTap.SetBinding(TapGestureRecognizer.CommandParameterProperty, ".");
            warningLabel.GestureRecognizers.Add(warningTap);
            return warningLabel;
        });

        var sectionHeader = new SectionHeaderView();
        sectionHeader.SetValue(SectionHeaderView.TextProperty, CommonResources.SettlementOverview);

        var headerRow = new Grid { ColumnDefinitions = AmountColumns() };
        headerRow.SetValue(Microsoft.Maui.Controls.Layout.PaddingProperty, StaticResource("SmallVerticalPadding"));
        headerRow.Children.Add(HeaderLabel(CommonResources.YourSettlementPIT, 0));
        var refundHeader = HeaderLabel(CommonResources.AmountToReturnHeader, 1);
        refundHeader.HorizontalTextAlignment = TextAlignment.Center;
        refundHeader.LineBreakMode = LineBreakMode.NoWrap;
        headerRow.Children.Add(refundHeader);
        var surchargeHeader = HeaderLabel(CommonResources.AmountToPayHeader, 2);
        surchargeHeader.HorizontalTextAlignment = TextAlignment.Center;
        surchargeHeader.LineBreakMode = LineBreakMode.NoWrap;
        headerRow.Children.Add(surchargeHeader);

        var summaryBorder = new Border();
        summaryBorder.SetValue(Border.StrokeProperty, StaticResource("BorderStrongColor"));
        summaryBorder.StrokeThickness = 1;
        summaryBorder.StrokeShape = new Rectangle();
        summaryBorder.SetValue(VisualElement.BackgroundColorProperty, StaticResource("WhiteColor"));
        summaryBorder.Content = new VerticalStackLayout { headerRow, ItemsList("Groups", "GroupTemplate") };

        var warningsBorder = new Border();
        warningsBorder.SetValue(Border.StrokeProperty, StaticResource("ErrorColor"));
        warningsBorder.StrokeThickness = 1;
        warningsBorder.StrokeShape = new RoundRectangle { CornerRadius = 4 };
        warningsBorder.SetValue(Border.PaddingProperty, StaticResource("MediumPadding"));
        warningsBorder.SetValue(View.MarginProperty, StaticResource("MediumTopPadding"));
        warningsBorder.SetBinding(VisualElement.IsVisibleProperty, "HasWarnings");
        warningsBorder.Content = ItemsList("WarningTexts", "WarningTemplate");

        var tables = new VerticalStackLayout { HorizontalOptions = LayoutOptions.Start };
        tables.Children.Add(summaryBorder);
        tables.Children.Add(warningsBorder);

        var editOverlay = new Grid
        {
            BackgroundColor = Microsoft.Maui.Graphics.Colors.Transparent,
            InputTransparent = false
        };
        editOverlay.SetBinding(VisualElement.IsVisibleProperty, "IsEditOverlayVisible");
        var overlayTap = new TapGestureRecognizer();
        overlayTap.SetBinding(TapGestureRecognizer.CommandProperty, "OnEditOverlayTappedCommand");
        editOverlay.GestureRecognizers.Add(overlayTap);

        Content = new Grid
        {
            new VerticalStackLayout { sectionHeader, tables },
            editOverlay
        };
    }
}
