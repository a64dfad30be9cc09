/*
 * Builds the person view in code: it first stores three label styles in Resources, then stacks
 * three cards, each shown by its own flag (IsPartnerCardAuto, IsPanel, inverted IsAuto). The
 * manual card changes its colours through data triggers on IsConfirmed and HasPartner. Its income
 * input sends CommitIncomeCommand when it loses focus.
 */
using System.Collections.Generic;
using Maui.Behaviors;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using SharedInterface.Enums;
using SharedInterface.Resources.Translations.Wizard;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopSendAndPrintPersonView : ContentView
{
	private void InitializeComponent()
	{
		Style PersonNameStyle = new Style(typeof(Label));
		PersonNameStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = "NunitoBold" });
		PersonNameStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = StaticResource("MediumFontSize") });
		PersonNameStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = StaticResource("BlackColor") });
		PersonNameStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
		Resources["SendAndPrintPersonNameStyle"] = PersonNameStyle;

		Style PersonRoleStyle = new Style(typeof(Label));
		PersonRoleStyle.Setters.Add(new Setter { Property = Label.FontFamilyProperty, Value = "NunitoSemiBold" });
		PersonRoleStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = StaticResource("SmallFontSize") });
		PersonRoleStyle.Setters.Add(new Setter { Property = Label.CharacterSpacingProperty, Value = 1.0 });
		PersonRoleStyle.Setters.Add(new Setter { Property = Label.TextTransformProperty, Value = TextTransform.Uppercase });
		PersonRoleStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = StaticResource("PrimaryColor") });
		PersonRoleStyle.Setters.Add(new Setter { Property = View.VerticalOptionsProperty, Value = LayoutOptions.Center });
		Resources["SendAndPrintPersonRoleStyle"] = PersonRoleStyle;

		Style PersonDetailsStyle = new Style(typeof(Label));
		PersonDetailsStyle.Setters.Add(new Setter { Property = Label.FontSizeProperty, Value = StaticResource("DesktopSmallFontSize") });
		PersonDetailsStyle.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = StaticResource("SecondaryTextColor") });
		PersonDetailsStyle.Setters.Add(new Setter { Property = Label.LineBreakModeProperty, Value = LineBreakMode.WordWrap });
		Resources["SendAndPrintPersonDetailsStyle"] = PersonDetailsStyle;

		VerticalStackLayout RootVerticalStackLayout = new VerticalStackLayout();

		// Card shown when the partner's data was filled in automatically
		Border AutoPersonBorder = new Border
		{
			StrokeThickness = 1.0,
			StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 8 }
		};
		AutoPersonBorder.SetValue(Border.PaddingProperty, StaticResource("CompactPanelPadding"));
		AutoPersonBorder.SetValue(Border.StrokeProperty, StaticResource("StatusDoneBorderColor"));
		AutoPersonBorder.SetValue(VisualElement.BackgroundColorProperty, StaticResource("StatusDoneBackgroundColor"));
		AutoPersonBorder.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsPartnerCardAuto"));

		Grid AutoPersonGrid = new Grid
		{
			ColumnDefinitions =
			{
				new ColumnDefinition(GridLength.Auto),
				new ColumnDefinition(GridLength.Star),
				new ColumnDefinition(GridLength.Auto),
				new ColumnDefinition(GridLength.Auto)
			}
		};
		AutoPersonGrid.SetValue(Grid.ColumnSpacingProperty, StaticResource("BaseSpacing"));

		DesktopSendAndPrintStatusIconView AutoStatusIconView = new DesktopSendAndPrintStatusIconView();
		Grid.SetColumn(AutoStatusIconView, 0);
		AutoStatusIconView.SetValue(DesktopSendAndPrintStatusIconView.StatusProperty, SendAndPrintStatus.Done);
		AutoStatusIconView.SetValue(DesktopSendAndPrintStatusIconView.IsSmallProperty, true);
		AutoPersonGrid.Children.Add(AutoStatusIconView);

		VerticalStackLayout AutoPersonVerticalStackLayout = new VerticalStackLayout { VerticalOptions = LayoutOptions.Center };
		Grid.SetColumn(AutoPersonVerticalStackLayout, 1);
		AutoPersonVerticalStackLayout.SetValue(StackBase.SpacingProperty, StaticResource("ExtraSmallSpacing"));

		HorizontalStackLayout AutoPersonHeaderLayout = new HorizontalStackLayout();
		AutoPersonHeaderLayout.SetValue(StackBase.SpacingProperty, StaticResource("SmallSpacing"));

		Label PersonNameLabel = new Label { Style = PersonNameStyle };
		PersonNameLabel.SetBinding(Label.TextProperty, new Binding("DisplayName"));
		AutoPersonHeaderLayout.Children.Add(PersonNameLabel);

		Label PersonRoleLabel = new Label { Style = PersonRoleStyle };
		PersonRoleLabel.SetBinding(Label.TextProperty, new Binding("Role"));
		PersonRoleLabel.SetValue(Label.TextColorProperty, StaticResource("StatusDoneColor"));
		AutoPersonHeaderLayout.Children.Add(PersonRoleLabel);
		AutoPersonVerticalStackLayout.Children.Add(AutoPersonHeaderLayout);

		Label PersonDetailsLabel = new Label { Style = PersonDetailsStyle };
		PersonDetailsLabel.SetBinding(Label.TextProperty, new Binding("Details"));
		AutoPersonVerticalStackLayout.Children.Add(PersonDetailsLabel);
		AutoPersonGrid.Children.Add(AutoPersonVerticalStackLayout);

		Label PersonAmountLabel = new Label { FontFamily = "NunitoBold", VerticalOptions = LayoutOptions.Center };
		Grid.SetColumn(PersonAmountLabel, 2);
		PersonAmountLabel.SetBinding(Label.TextProperty, new Binding("Amount"));
		PersonAmountLabel.SetValue(Label.FontSizeProperty, StaticResource("DesktopMediumFontSize"));
		PersonAmountLabel.SetValue(Label.TextColorProperty, StaticResource("BlackColor"));
		AutoPersonGrid.Children.Add(PersonAmountLabel);

		Button ChangeIncomeShortButton = new Button { Text = SendAndPrintViewResources.ChangeIncomeShortButton };
		Grid.SetColumn(ChangeIncomeShortButton, 3);
		ChangeIncomeShortButton.SetValue(VisualElement.StyleProperty, StaticResource("SmallOutlineNavButtonStyle"));
		ChangeIncomeShortButton.SetBinding(Button.CommandProperty, new Binding("RequestManualIncomeCommand"));
		ChangeIncomeShortButton.Behaviors.Add(new PointerCursorBehavior());
		AutoPersonGrid.Children.Add(ChangeIncomeShortButton);

		AutoPersonBorder.Content = AutoPersonGrid;
		RootVerticalStackLayout.Children.Add(AutoPersonBorder);

		// Panel layout of a single person with income summary
		Border PanelBorder = new Border
		{
			StrokeThickness = 0.0,
			StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 8 }
		};
		PanelBorder.SetValue(Border.PaddingProperty, StaticResource("PanelPadding"));
		PanelBorder.SetValue(VisualElement.BackgroundColorProperty, StaticResource("PrimarySubtleBackgroundColor"));
		PanelBorder.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsPanel"));

		Grid PanelGrid = new Grid
		{
			ColumnDefinitions =
			{
				new ColumnDefinition(GridLength.Auto),
				new ColumnDefinition(new GridLength(1.0)),
				new ColumnDefinition(GridLength.Star),
				new ColumnDefinition(GridLength.Auto)
			}
		};
		PanelGrid.SetValue(Grid.ColumnSpacingProperty, StaticResource("LargeSpacing"));

		VerticalStackLayout PanelPersonVerticalStackLayout = new VerticalStackLayout { VerticalOptions = LayoutOptions.Center };
		Grid.SetColumn(PanelPersonVerticalStackLayout, 0);
		PanelPersonVerticalStackLayout.SetValue(StackBase.SpacingProperty, StaticResource("ExtraSmallSpacing"));

		HorizontalStackLayout PanelPersonHeaderLayout = new HorizontalStackLayout();
		PanelPersonHeaderLayout.SetValue(StackBase.SpacingProperty, StaticResource("SmallSpacing"));

		Label PartnerNameLabel = new Label { Style = PersonNameStyle };
		PartnerNameLabel.SetBinding(Label.TextProperty, new Binding("DisplayName"));
		PanelPersonHeaderLayout.Children.Add(PartnerNameLabel);

		Label PartnerRoleLabel = new Label { Style = PersonRoleStyle };
		PartnerRoleLabel.SetBinding(Label.TextProperty, new Binding("Role"));
		PanelPersonHeaderLayout.Children.Add(PartnerRoleLabel);
		PanelPersonVerticalStackLayout.Children.Add(PanelPersonHeaderLayout);

		Label IdentityLabel = new Label { Style = PersonDetailsStyle };
		IdentityLabel.SetBinding(Label.TextProperty, new Binding("Identity"));
		PanelPersonVerticalStackLayout.Children.Add(IdentityLabel);
		PanelGrid.Children.Add(PanelPersonVerticalStackLayout);

		BoxView VerticalLine = new BoxView { WidthRequest = 1.0 };
		Grid.SetColumn(VerticalLine, 1);
		VerticalLine.SetValue(BoxView.ColorProperty, StaticResource("BorderStrongColor"));
		PanelGrid.Children.Add(VerticalLine);

		VerticalStackLayout IncomeSummaryVerticalStackLayout = new VerticalStackLayout { VerticalOptions = LayoutOptions.Center };
		Grid.SetColumn(IncomeSummaryVerticalStackLayout, 2);
		IncomeSummaryVerticalStackLayout.SetValue(StackBase.SpacingProperty, StaticResource("ExtraSmallSpacing"));

		Label IncomeForYearLabel = new Label { Style = PersonDetailsStyle };
		IncomeForYearLabel.SetBinding(Label.TextProperty, new Binding("IncomeForYear"));
		IncomeSummaryVerticalStackLayout.Children.Add(IncomeForYearLabel);

		Label PartnerAmountLabel = new Label { FontFamily = "NunitoBold" };
		PartnerAmountLabel.SetBinding(Label.TextProperty, new Binding("Amount"));
		PartnerAmountLabel.SetValue(Label.FontSizeProperty, StaticResource("HeaderFontSize"));
		PartnerAmountLabel.SetValue(Label.TextColorProperty, StaticResource("BlackColor"));
		IncomeSummaryVerticalStackLayout.Children.Add(PartnerAmountLabel);

		Label SourceLabel = new Label { Style = PersonDetailsStyle };
		SourceLabel.SetBinding(Label.TextProperty, new Binding("Source"));
		IncomeSummaryVerticalStackLayout.Children.Add(SourceLabel);
		PanelGrid.Children.Add(IncomeSummaryVerticalStackLayout);

		Button ChangeIncomeButton = new Button
		{
			Text = SendAndPrintViewResources.ChangeIncomeButton,
			ImageSource = ImageSource.FromFile("pencil.png")
		};
		Grid.SetColumn(ChangeIncomeButton, 3);
		ChangeIncomeButton.SetValue(VisualElement.StyleProperty, StaticResource("SmallOutlineNavButtonStyle"));
		ChangeIncomeButton.SetBinding(Button.CommandProperty, new Binding("RequestManualIncomeCommand"));
		ChangeIncomeButton.Behaviors.Add(new PointerCursorBehavior());
		PanelGrid.Children.Add(ChangeIncomeButton);

		PanelBorder.Content = PanelGrid;
		RootVerticalStackLayout.Children.Add(PanelBorder);

		// Card for entering the income manually
		Border ManualPersonBorder = new Border
		{
			StrokeThickness = 1.0,
			StrokeShape = new Microsoft.Maui.Controls.Shapes.RoundRectangle { CornerRadius = 8 }
		};
		ManualPersonBorder.SetValue(Border.StrokeProperty, StaticResource("StatusWarningBorderColor"));
		ManualPersonBorder.SetValue(VisualElement.BackgroundColorProperty, StaticResource("WhiteColor"));
		ManualPersonBorder.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsAuto")
		{
			Converter = (IValueConverter)StaticResource("InvertedBoolConverter")
		});

		DataTrigger ConfirmedBorderTrigger = new DataTrigger(typeof(Border))
		{
			Binding = new Binding("IsConfirmed"),
			Value = "True"
		};
		ConfirmedBorderTrigger.Setters.Add(new Setter { Property = Border.StrokeProperty, Value = StaticResource("StatusDoneBorderColor") });
		ManualPersonBorder.Triggers.Add(ConfirmedBorderTrigger);

		DataTrigger NoPartnerBorderTrigger = new DataTrigger(typeof(Border))
		{
			Binding = new Binding("HasPartner"),
			Value = "False"
		};
		NoPartnerBorderTrigger.Setters.Add(new Setter { Property = Border.StrokeThicknessProperty, Value = 0.0 });
		NoPartnerBorderTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = Colors.Transparent });
		ManualPersonBorder.Triggers.Add(NoPartnerBorderTrigger);

		VerticalStackLayout ManualPersonVerticalStackLayout = new VerticalStackLayout();

		Grid ManualPersonHeaderGrid = new Grid
		{
			ColumnDefinitions =
			{
				new ColumnDefinition(GridLength.Auto),
				new ColumnDefinition(GridLength.Star)
			}
		};
		ManualPersonHeaderGrid.SetValue(Grid.ColumnSpacingProperty, StaticResource("BaseSpacing"));
		ManualPersonHeaderGrid.SetValue(Microsoft.Maui.Controls.Layout.PaddingProperty, StaticResource("CompactPanelPadding"));
		ManualPersonHeaderGrid.SetValue(VisualElement.BackgroundColorProperty, StaticResource("StatusWarningBackgroundColor"));
		ManualPersonHeaderGrid.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasPartner"));

		DataTrigger ConfirmedHeaderTrigger = new DataTrigger(typeof(Grid))
		{
			Binding = new Binding("IsConfirmed"),
			Value = "True"
		};
		ConfirmedHeaderTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = StaticResource("StatusDoneBackgroundColor") });
		ManualPersonHeaderGrid.Triggers.Add(ConfirmedHeaderTrigger);

		DesktopSendAndPrintStatusIconView StatusIconView = new DesktopSendAndPrintStatusIconView();
		Grid.SetColumn(StatusIconView, 0);
		StatusIconView.SetBinding(DesktopSendAndPrintStatusIconView.StatusProperty, new Binding("EntryStatus"));
		StatusIconView.SetValue(DesktopSendAndPrintStatusIconView.IsSmallProperty, true);
		ManualPersonHeaderGrid.Children.Add(StatusIconView);

		VerticalStackLayout NameAndDetailVerticalStackLayout = new VerticalStackLayout { VerticalOptions = LayoutOptions.Center };
		Grid.SetColumn(NameAndDetailVerticalStackLayout, 1);
		NameAndDetailVerticalStackLayout.SetValue(StackBase.SpacingProperty, StaticResource("ExtraSmallSpacing"));

		HorizontalStackLayout NameAndRoleLayout = new HorizontalStackLayout();
		NameAndRoleLayout.SetValue(StackBase.SpacingProperty, StaticResource("SmallSpacing"));

		Label NameLabel = new Label { Style = PersonNameStyle };
		NameLabel.SetBinding(Label.TextProperty, new Binding("DisplayName"));
		NameAndRoleLayout.Children.Add(NameLabel);

		Label RoleLabel = new Label { Style = PersonRoleStyle };
		RoleLabel.SetBinding(Label.TextProperty, new Binding("Role"));
		RoleLabel.SetValue(Label.TextColorProperty, StaticResource("StatusWarningColor"));

		DataTrigger ConfirmedRoleTrigger = new DataTrigger(typeof(Label))
		{
			Binding = new Binding("IsConfirmed"),
			Value = "True"
		};
		ConfirmedRoleTrigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = StaticResource("StatusDoneColor") });
		RoleLabel.Triggers.Add(ConfirmedRoleTrigger);
		NameAndRoleLayout.Children.Add(RoleLabel);
		NameAndDetailVerticalStackLayout.Children.Add(NameAndRoleLayout);

		Label DetailsLabel = new Label { Style = PersonDetailsStyle };
		DetailsLabel.SetBinding(Label.TextProperty, new Binding("Details"));
		NameAndDetailVerticalStackLayout.Children.Add(DetailsLabel);
		ManualPersonHeaderGrid.Children.Add(NameAndDetailVerticalStackLayout);
		ManualPersonVerticalStackLayout.Children.Add(ManualPersonHeaderGrid);

		BoxView SeparatorLine = new BoxView { HeightRequest = 1.0 };
		SeparatorLine.SetValue(BoxView.ColorProperty, StaticResource("StatusWarningBorderColor"));
		SeparatorLine.SetBinding(VisualElement.IsVisibleProperty, new Binding("HasPartner"));

		DataTrigger ConfirmedSeparatorTrigger = new DataTrigger(typeof(BoxView))
		{
			Binding = new Binding("IsConfirmed"),
			Value = "True"
		};
		ConfirmedSeparatorTrigger.Setters.Add(new Setter { Property = BoxView.ColorProperty, Value = StaticResource("StatusDoneBorderColor") });
		SeparatorLine.Triggers.Add(ConfirmedSeparatorTrigger);
		ManualPersonVerticalStackLayout.Children.Add(SeparatorLine);

		VerticalStackLayout IncomeChangeInputVerticalStackLayout = new VerticalStackLayout();
		IncomeChangeInputVerticalStackLayout.SetValue(StackBase.SpacingProperty, StaticResource("SmallSpacing"));

		DataTrigger PartnerPaddingTrigger = new DataTrigger(typeof(VerticalStackLayout))
		{
			Binding = new Binding("HasPartner"),
			Value = "True"
		};
		PartnerPaddingTrigger.Setters.Add(new Setter { Property = Microsoft.Maui.Controls.Layout.PaddingProperty, Value = StaticResource("MediumPadding") });
		IncomeChangeInputVerticalStackLayout.Triggers.Add(PartnerPaddingTrigger);

		Label IncomeLabel = new Label { FontFamily = "NunitoBold" };
		IncomeLabel.SetBinding(Label.TextProperty, new Binding("IncomeLabel"));
		IncomeLabel.SetValue(Label.FontSizeProperty, StaticResource("BaseFontSize"));
		IncomeLabel.SetValue(Label.TextColorProperty, StaticResource("BlackColor"));
		IncomeChangeInputVerticalStackLayout.Children.Add(IncomeLabel);

		HorizontalStackLayout IncomeInputRowLayout = new HorizontalStackLayout();
		IncomeInputRowLayout.SetValue(StackBase.SpacingProperty, StaticResource("ExtraSmallSpacing"));

		Grid IncomeInputGrid = new Grid
		{
			WidthRequest = 280.0,
			VerticalOptions = LayoutOptions.Center
		};

		InputView CommitIncomeInput = new InputView();
		CommitIncomeInput.SetBinding(InputView.TextProperty, new Binding("IncomeText", BindingMode.TwoWay));
		CommitIncomeInput.SetValue(InputView.PlaceholderProperty, "0,00");
		CommitIncomeInput.SetValue(InputView.CurrencyProperty, SendAndPrintViewResources.Currency);
		CommitIncomeInput.SetValue(InputView.KeyboardProperty, Keyboard.Numeric);
		CommitIncomeInput.SetValue(InputView.FilterProperty, "amount");
		CommitIncomeInput.SetValue(InputView.StretchProperty, true);
		CommitIncomeInput.SetValue(InputView.ShowErrorIconProperty, false);
		CommitIncomeInput.SetBinding(InputView.UnfocusedCommandProperty, new Binding("CommitIncomeCommand"));
		IncomeInputGrid.Children.Add(CommitIncomeInput);
		IncomeInputRowLayout.Children.Add(IncomeInputGrid);

		HorizontalStackLayout LoadIncomeLayout = new HorizontalStackLayout { VerticalOptions = LayoutOptions.End };
		LoadIncomeLayout.SetValue(StackBase.SpacingProperty, StaticResource("BaseSpacing"));
		LoadIncomeLayout.SetValue(View.MarginProperty, StaticResource("WizardInputRowBottomMargin"));
		LoadIncomeLayout.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsLoadIncomeVisible"));

		Label OrLabel = new Label
		{
			Text = SendAndPrintViewResources.Or,
			VerticalOptions = LayoutOptions.Center
		};
		OrLabel.SetValue(Label.FontSizeProperty, StaticResource("DesktopSmallFontSize"));
		OrLabel.SetValue(Label.TextColorProperty, StaticResource("MutedTextColor"));
		LoadIncomeLayout.Children.Add(OrLabel);

		Button LoadIncomeButton = new Button
		{
			Text = SendAndPrintViewResources.LoadIncomeButton,
			ImageSource = ImageSource.FromFile("arrow_down_tray.png"),
			HeightRequest = 34.0
		};
		LoadIncomeButton.SetValue(VisualElement.StyleProperty, StaticResource("SmallOutlineNavButtonStyle"));
		LoadIncomeButton.SetBinding(Button.CommandProperty, new Binding("LoadIncomeCommand"));
		LoadIncomeButton.Behaviors.Add(new PointerCursorBehavior());
		LoadIncomeLayout.Children.Add(LoadIncomeButton);

		IncomeInputRowLayout.Children.Add(LoadIncomeLayout);
		IncomeChangeInputVerticalStackLayout.Children.Add(IncomeInputRowLayout);

		Label IncomeErrorLabel = new Label { LineBreakMode = LineBreakMode.WordWrap };
		IncomeErrorLabel.SetBinding(Label.TextProperty, new Binding("IncomeError"));
		IncomeErrorLabel.SetValue(Label.FontSizeProperty, StaticResource("DesktopSmallFontSize"));
		IncomeErrorLabel.SetValue(Label.TextColorProperty, StaticResource("ErrorStrongColor"));
		IncomeErrorLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("IncomeError")
		{
			Converter = (IValueConverter)StaticResource("IsStringNotNullOrEmptyConverter")
		});
		IncomeChangeInputVerticalStackLayout.Children.Add(IncomeErrorLabel);

		Label HintLabel = new Label { LineBreakMode = LineBreakMode.WordWrap };
		HintLabel.SetBinding(Label.TextProperty, new Binding("Hint"));
		HintLabel.SetValue(Label.FontSizeProperty, StaticResource("SmallFontSize"));
		HintLabel.SetValue(Label.TextColorProperty, StaticResource("SecondaryTextColor"));
		HintLabel.SetValue(View.MarginProperty, StaticResource("ExtraSmallBottomPadding"));
		IncomeChangeInputVerticalStackLayout.Children.Add(HintLabel);

		DesktopIncomeHelpView HelpView = new DesktopIncomeHelpView();
		HelpView.SetBinding(BindableObject.BindingContextProperty, new Binding("Help"));
		IncomeChangeInputVerticalStackLayout.Children.Add(HelpView);

		ManualPersonVerticalStackLayout.Children.Add(IncomeChangeInputVerticalStackLayout);
		ManualPersonBorder.Content = ManualPersonVerticalStackLayout;
		RootVerticalStackLayout.Children.Add(ManualPersonBorder);

		Content = RootVerticalStackLayout;
	}

	/// <summary>
	/// Resolves like XAML StaticResource: view resources first, then application resources; a
	/// missing key throws, so a typo fails at construction rather than silently.
	/// </summary>
	private object StaticResource(string key)
	{
		if (Resources.TryGetValue(key, out object value))
			return value;
		if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
			return value;
		throw new KeyNotFoundException($"StaticResource not found for key {key}");
	}
}
