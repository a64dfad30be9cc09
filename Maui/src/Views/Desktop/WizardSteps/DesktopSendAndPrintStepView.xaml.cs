/*
 * Builds the desktop send-and-print step entirely in code as a width-capped column bound by path
 * to the step view model. The column holds a header, blocking messages, name-check chips, the
 * identity row with payer and partner, the return-name editor, a correction hint and the
 * send-online banner. A transparent grid over that column catches taps while IsEditOverlayVisible
 * is true. Chip styles are put in Resources before any lookup reads them back.
 */
using ApplicationLogic.Enums;
using Maui.Behaviors;
using Maui.Views.WizardSteps;
using Microsoft.Maui.Controls.Shapes;
using SharedInterface.Enums;
using SharedInterface.Resources.Translations;
using SharedInterface.Resources.Translations.Wizard;

namespace Maui.Views.Desktop.WizardSteps;

/// <summary>
/// Desktop Senden und Drucken step.
/// </summary>
public partial class DesktopSendAndPrintStepView : BaseWizardFlowView
{
	/// <summary>
	/// Root grid; the content column and the edit overlay share its single cell, and the overlay is
	/// added last so it sits on top.
	/// </summary>
	private Grid Container;
	/// <summary>
	/// Kept as a field so a focus request can move focus to it later.
	/// </summary>
	private InputView NameInput;

	public DesktopSendAndPrintStepView()
	{
		InitializeComponent();
	}

	/// <summary>
	/// Builds the view tree in code. Styles are added first because later lookups read them back by
	/// key.
	/// </summary>
	[System.Diagnostics.CodeAnalysis.MemberNotNull(nameof(Container), nameof(NameInput))]
	private void InitializeComponent()
	{
		Resources["SendAndPrintChipLabelStyle"] = new Style(typeof(Label))
		{
			Setters =
			{
				new Setter
				{
					Property = Label.FontFamilyProperty,
					Value = "NunitoBold",
				},
				new Setter
				{
					Property = Label.FontSizeProperty,
					Value = GetStaticResource("DesktopTinyFontSize"),
				},
				new Setter
				{
					Property = Label.CharacterSpacingProperty,
					Value = 1.0,
				},
				new Setter
				{
					Property = Label.TextTransformProperty,
					Value = TextTransform.Uppercase,
				},
				new Setter
				{
					Property = Label.TextColorProperty,
					Value = GetStaticResource("SecondaryTextColor"),
				},
			},
		};

		Resources["SendAndPrintChipValueStyle"] = new Style(typeof(Label))
		{
			Setters =
			{
				new Setter
				{
					Property = Label.FontFamilyProperty,
					Value = "NunitoBold",
				},
				new Setter
				{
					Property = Label.FontSizeProperty,
					Value = GetStaticResource("DesktopSmallFontSize"),
				},
				new Setter
				{
					Property = Label.TextTransformProperty,
					Value = TextTransform.Uppercase,
				},
				new Setter
				{
					Property = Label.TextColorProperty,
					Value = GetStaticResource("BlackColor"),
				},
			},
		};

		Resources["SendAndPrintChipStyle"] = new Style(typeof(Border))
		{
			Setters =
			{
				new Setter
				{
					Property = Border.PaddingProperty,
					Value = GetStaticResource("SendAndPrintChipPadding"),
				},
				new Setter
				{
					Property = Border.StrokeProperty,
					Value = GetStaticResource("StatusWarningBorderColor"),
				},
				new Setter
				{
					Property = Border.StrokeThicknessProperty,
					Value = 1.0,
				},
				new Setter
				{
					Property = Border.StrokeShapeProperty,
					Value = new RoundRectangle { CornerRadius = new CornerRadius(6) },
				},
				new Setter
				{
					Property = Border.BackgroundColorProperty,
					Value = GetStaticResource("WhiteColor"),
				},
			},
		};

		Container = new Grid();

		var content = new VerticalStackLayout { HorizontalOptions = LayoutOptions.Start };
		SetStaticResource(content, StackBase.SpacingProperty, "BaseSpacing");
		content.SetBinding(VisualElement.WidthRequestProperty, new Binding("Width", converter: (IValueConverter)GetStaticResource("MaxWidthConverter"), converterParameter: "800", source: Container));

		// Header
		var eyebrowRow = new HorizontalStackLayout();
		SetStaticResource(eyebrowRow, StackBase.SpacingProperty, "SmallSpacing");
		var eyebrowIcon = new IconView { VerticalOptions = LayoutOptions.Center };
		eyebrowIcon.SetValue(IconView.IconProperty, IconType.PaperPlanePrimary);
		eyebrowIcon.SetValue(IconView.SizeProperty, 16d);
		eyebrowRow.Children.Add(eyebrowIcon);

		var eyebrowLabel = new Label
		{
			TextTransform = TextTransform.Uppercase,
			FontFamily = "NunitoBold",
			CharacterSpacing = 1,
			VerticalOptions = LayoutOptions.Center,
		};
		eyebrowLabel.SetBinding(Label.TextProperty, "Eyebrow");
		SetStaticResource(eyebrowLabel, Label.FontSizeProperty, "SmallFontSize");
		SetStaticResource(eyebrowLabel, Label.TextColorProperty, "PrimaryColor");
		eyebrowRow.Children.Add(eyebrowLabel);
		content.Children.Add(eyebrowRow);

		var titleLabel = new Label { FontFamily = "NunitoBold", LineBreakMode = LineBreakMode.WordWrap };
		titleLabel.SetBinding(Label.TextProperty, "Title");
		SetStaticResource(titleLabel, Label.FontSizeProperty, "DesktopTitleFontSize");
		SetStaticResource(titleLabel, Label.TextColorProperty, "BlackColor");
		content.Children.Add(titleLabel);

		var leadLabel = new Label { LineBreakMode = LineBreakMode.WordWrap };
		leadLabel.SetBinding(Label.TextProperty, "Lead");
		SetStaticResource(leadLabel, Label.FontSizeProperty, "BaseFontSize");
		SetStaticResource(leadLabel, Label.TextColorProperty, "SecondaryTextColor");
		SetStaticResource(leadLabel, View.MarginProperty, "MediumBottomPadding");
		leadLabel.Triggers.Add(new DataTrigger(typeof(Label))
		{
			Binding = new Binding("IsSendMode"),
			Value = "False",
			Setters =
			{
				new Setter
				{
					Property = View.MarginProperty,
					Value = GetStaticResource("NoPadding"),
				},
			},
		});
		content.Children.Add(leadLabel);

		// Blocking messages
		var blockingMessages = new VerticalStackLayout();
		SetStaticResource(blockingMessages, StackBase.SpacingProperty, "BaseSpacing");
		blockingMessages.SetBinding(BindableLayout.ItemsSourceProperty, "BlockingMessages");
		blockingMessages.SetBinding(VisualElement.IsVisibleProperty, "IsBlockingMessagesVisible");
		BindableLayout.SetItemTemplate(blockingMessages, new DataTemplate(() =>
		{
			var messageRow = new DesktopSendAndPrintRowView();
			messageRow.SetValue(DesktopSendAndPrintRowView.StatusProperty, SendAndPrintStatus.Error);
			messageRow.SetBinding(DesktopSendAndPrintRowView.TitleProperty, "Title");
			messageRow.SetBinding(DesktopSendAndPrintRowView.BadgeProperty, "Badge");
			messageRow.SetBinding(DesktopSendAndPrintRowView.DescriptionProperty, "Text");
			return messageRow;
		}));
		content.Children.Add(blockingMessages);

		// Name check
		var nameCheckRow = new DesktopSendAndPrintRowView();
		nameCheckRow.SetValue(DesktopSendAndPrintRowView.StatusProperty, SendAndPrintStatus.Warning);
		nameCheckRow.SetBinding(DesktopSendAndPrintRowView.TitleProperty, "NameCheckTitle");
		nameCheckRow.SetValue(DesktopSendAndPrintRowView.BadgeProperty, SendAndPrintViewResources.NameCheckBadge);
		nameCheckRow.SetValue(DesktopSendAndPrintRowView.DescriptionProperty, SendAndPrintViewResources.NameCheckText);
		nameCheckRow.SetBinding(VisualElement.IsVisibleProperty, "IsNameCheckVisible");

		var nameChips = new HorizontalStackLayout();
		SetStaticResource(nameChips, StackBase.SpacingProperty, "SmallSpacing");
		nameChips.Children.Add(CreateNameChip(SendAndPrintViewResources.NameCheckCurrentLabel, "CurrentName"));
		nameChips.Children.Add(CreateNameChip(SendAndPrintViewResources.NameCheckPreviousLabel, "ValidatedName"));
		nameCheckRow.SetValue(DesktopSendAndPrintRowView.BodyContentProperty, nameChips);
		content.Children.Add(nameCheckRow);

		// Identity
		var identityRow = new DesktopSendAndPrintRowView();
		identityRow.SetBinding(DesktopSendAndPrintRowView.StatusProperty, "IdentityStatus");
		identityRow.SetValue(DesktopSendAndPrintRowView.IsHeaderTintedProperty, true);
		identityRow.SetBinding(DesktopSendAndPrintRowView.TitleProperty, "IdentityTitle");
		identityRow.SetBinding(DesktopSendAndPrintRowView.BadgeProperty, "IdentityBadge");
		identityRow.SetBinding(DesktopSendAndPrintRowView.DescriptionProperty, "IdentityText");
		identityRow.SetBinding(VisualElement.IsVisibleProperty, "IsPayerVisible");

		var identityAside = new VerticalStackLayout();
		SetStaticResource(identityAside, StackBase.SpacingProperty, "ExtraSmallSpacing");
		identityAside.SetBinding(VisualElement.IsVisibleProperty, "IsIdentityAsideVisible");

		var payerNameRow = new HorizontalStackLayout { HorizontalOptions = LayoutOptions.End };
		SetStaticResource(payerNameRow, StackBase.SpacingProperty, "ExtraSmallSpacing");

		var payerNameLabel = new Label { FontFamily = "NunitoBold" };
		payerNameLabel.SetBinding(Label.TextProperty, "Payer.DisplayName");
		SetStaticResource(payerNameLabel, Label.FontSizeProperty, "BaseFontSize");
		SetStaticResource(payerNameLabel, Label.TextColorProperty, "BlackColor");
		payerNameRow.Children.Add(payerNameLabel);

		var payerRoleLabel = new Label { FontFamily = "NunitoSemiBold", VerticalOptions = LayoutOptions.End };
		payerRoleLabel.SetBinding(Label.TextProperty, new Binding("Payer.Role", stringFormat: "({0})"));
		SetStaticResource(payerRoleLabel, Label.FontSizeProperty, "DesktopSmallFontSize");
		SetStaticResource(payerRoleLabel, Label.TextColorProperty, "StatusWarningColor");
		payerNameRow.Children.Add(payerRoleLabel);
		identityAside.Children.Add(payerNameRow);

		var payerIdentityLabel = new Label { HorizontalOptions = LayoutOptions.End };
		payerIdentityLabel.SetBinding(Label.TextProperty, "Payer.Identity");
		SetStaticResource(payerIdentityLabel, Label.FontSizeProperty, "SmallFontSize");
		SetStaticResource(payerIdentityLabel, Label.TextColorProperty, "SecondaryTextColor");
		identityAside.Children.Add(payerIdentityLabel);
		identityRow.SetValue(DesktopSendAndPrintRowView.AsideContentProperty, identityAside);

		var identityBody = new VerticalStackLayout();
		SetStaticResource(identityBody, StackBase.SpacingProperty, "BaseSpacing");

		var payerView = new DesktopSendAndPrintPersonView();
		payerView.SetBinding(BindingContextProperty, "Payer");
		identityBody.Children.Add(payerView);

		var partnerContainer = new ContentView();
		partnerContainer.SetBinding(VisualElement.IsVisibleProperty, "IsPartnerVisible");
		var partnerView = new DesktopSendAndPrintPersonView();
		partnerView.SetBinding(BindingContextProperty, "Partner");
		partnerContainer.Content = partnerView;
		identityBody.Children.Add(partnerContainer);
		identityRow.SetValue(DesktopSendAndPrintRowView.BodyContentProperty, identityBody);
		content.Children.Add(identityRow);

		// Return name
		var nameSection = new VerticalStackLayout();
		SetStaticResource(nameSection, View.MarginProperty, "SmallTopPadding");

		var nameGrid = new Grid
		{
			ColumnDefinitions = new ColumnDefinitionCollection(
				new ColumnDefinition(GridLength.Auto),
				new ColumnDefinition(GridLength.Star)),
		};
		SetStaticResource(nameGrid, Grid.ColumnSpacingProperty, "BaseSpacing");
		SetStaticResource(nameGrid, Microsoft.Maui.Controls.Layout.PaddingProperty, "SendAndPrintNamePadding");

		var documentImage = new Image
		{
			Source = ImageSource.FromFile("document_text_gray.png"),
			WidthRequest = 20,
			HeightRequest = 20,
			VerticalOptions = LayoutOptions.Center,
		};
		Grid.SetColumn(documentImage, 0);
		nameGrid.Children.Add(documentImage);

		var nameStack = new VerticalStackLayout { VerticalOptions = LayoutOptions.Center };
		Grid.SetColumn(nameStack, 1);
		SetStaticResource(nameStack, StackBase.SpacingProperty, "ExtraSmallSpacing");

		var nameTitleLabel = new Label { Text = SendAndPrintViewResources.NameTitle };
		SetStaticResource(nameTitleLabel, Label.FontSizeProperty, "DesktopSmallFontSize");
		SetStaticResource(nameTitleLabel, Label.TextColorProperty, "MutedTextColor");
		nameStack.Children.Add(nameTitleLabel);

		var nameInputStack = new VerticalStackLayout
		{
			WidthRequest = 280,
			HorizontalOptions = LayoutOptions.Start,
		};
		SetStaticResource(nameInputStack, StackBase.SpacingProperty, "SmallSpacing");
		nameInputStack.SetBinding(VisualElement.IsVisibleProperty, "IsNameInputVisible");

		NameInput = new InputView();
		NameInput.SetBinding(InputView.TextProperty, "FormName", BindingMode.TwoWay);
		NameInput.SetValue(InputView.StretchProperty, true);
		NameInput.SetValue(InputView.ShowErrorIconProperty, false);
		NameInput.SetBinding(InputView.FocusedCommandProperty, "NameFocusedCommand");
		NameInput.SetBinding(InputView.UnfocusedCommandProperty, "NameUnfocusedCommand");
		nameInputStack.Children.Add(NameInput);

		var nameErrorLabel = new Label { LineBreakMode = LineBreakMode.WordWrap };
		nameErrorLabel.SetBinding(Label.TextProperty, "CloudNameError");
		SetStaticResource(nameErrorLabel, Label.FontSizeProperty, "DesktopSmallFontSize");
		SetStaticResource(nameErrorLabel, Label.TextColorProperty, "ErrorStrongColor");
		nameErrorLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("CloudNameError", converter: (IValueConverter)GetStaticResource("IsStringNotNullOrEmptyConverter")));
		nameInputStack.Children.Add(nameErrorLabel);
		nameStack.Children.Add(nameInputStack);

		var nameDisplayRow = new HorizontalStackLayout();
		SetStaticResource(nameDisplayRow, StackBase.SpacingProperty, "BaseSpacing");
		nameDisplayRow.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsNameInputVisible", converter: (IValueConverter)GetStaticResource("InvertedBoolConverter")));

		var formNameLabel = new Label { VerticalOptions = LayoutOptions.Center };
		formNameLabel.SetBinding(Label.TextProperty, "FormName");
		SetStaticResource(formNameLabel, Label.FontSizeProperty, "BaseFontSize");
		SetStaticResource(formNameLabel, Label.TextColorProperty, "BlackColor");
		nameDisplayRow.Children.Add(formNameLabel);

		var editLink = new HorizontalStackLayout { VerticalOptions = LayoutOptions.Center };
		SetStaticResource(editLink, StackBase.SpacingProperty, "ExtraSmallSpacing");
		editLink.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsEditOverlayVisible", converter: (IValueConverter)GetStaticResource("InvertedBoolConverter")));
		var editTap = new TapGestureRecognizer();
		editTap.SetBinding(TapGestureRecognizer.CommandProperty, "StartNameEditCommand");
		editLink.GestureRecognizers.Add(editTap);
		editLink.Behaviors.Add(new PointerCursorBehavior());

		var editIcon = new IconView { VerticalOptions = LayoutOptions.Center };
		editIcon.SetValue(IconView.IconProperty, IconType.Edit);
		editIcon.SetValue(IconView.SizeProperty, 10d);
		editLink.Children.Add(editIcon);

		var editLabel = new Label
		{
			Text = CommonResources.Modify,
			FontFamily = "NunitoSemiBold",
			TextDecorations = TextDecorations.Underline,
			VerticalOptions = LayoutOptions.Center,
		};
		SetStaticResource(editLabel, Label.FontSizeProperty, "DesktopSmallFontSize");
		SetStaticResource(editLabel, Label.TextColorProperty, "BlueColor");
		editLink.Children.Add(editLabel);
		nameDisplayRow.Children.Add(editLink);
		nameStack.Children.Add(nameDisplayRow);
		nameGrid.Children.Add(nameStack);
		nameSection.Children.Add(nameGrid);

		// Correction hint
		var correctionSection = new VerticalStackLayout();
		correctionSection.SetBinding(VisualElement.IsVisibleProperty, new Binding("CorrectionText", converter: (IValueConverter)GetStaticResource("IsStringNotNullOrEmptyConverter")));

		var separator = new BoxView { HeightRequest = 1 };
		SetStaticResource(separator, BoxView.ColorProperty, "BorderColor");
		correctionSection.Children.Add(separator);

		var correctionGrid = new Grid
		{
			ColumnDefinitions = new ColumnDefinitionCollection(
				new ColumnDefinition(GridLength.Auto),
				new ColumnDefinition(GridLength.Star),
				new ColumnDefinition(GridLength.Auto)),
		};
		SetStaticResource(correctionGrid, Grid.ColumnSpacingProperty, "BaseSpacing");
		SetStaticResource(correctionGrid, Microsoft.Maui.Controls.Layout.PaddingProperty, "MediumTopPadding");

		var correctionIcon = new IconView { VerticalOptions = LayoutOptions.Center };
		Grid.SetColumn(correctionIcon, 0);
		correctionIcon.SetValue(IconView.IconProperty, IconType.Info);
		correctionIcon.SetValue(IconView.SizeProperty, 18d);
		correctionGrid.Children.Add(correctionIcon);

		var correctionLabel = new Label
		{
			LineBreakMode = LineBreakMode.WordWrap,
			VerticalOptions = LayoutOptions.Center,
		};
		Grid.SetColumn(correctionLabel, 1);
		correctionLabel.SetBinding(Label.TextProperty, "CorrectionText");
		SetStaticResource(correctionLabel, Label.FontSizeProperty, "BaseFontSize");
		SetStaticResource(correctionLabel, Label.TextColorProperty, "BlackColor");
		correctionGrid.Children.Add(correctionLabel);

		var correctionHelpLabel = new Label
		{
			Text = SendAndPrintViewResources.CorrectionHelpLink,
			FontFamily = "NunitoSemiBold",
			TextDecorations = TextDecorations.Underline,
			VerticalOptions = LayoutOptions.Center,
		};
		Grid.SetColumn(correctionHelpLabel, 2);
		SetStaticResource(correctionHelpLabel, Label.FontSizeProperty, "DesktopSmallFontSize");
		SetStaticResource(correctionHelpLabel, Label.TextColorProperty, "BlueColor");
		var correctionHelpTap = new TapGestureRecognizer();
		correctionHelpTap.SetBinding(TapGestureRecognizer.CommandProperty, "ShowCorrectionHelpCommand");
		correctionHelpLabel.GestureRecognizers.Add(correctionHelpTap);
		correctionHelpLabel.Behaviors.Add(new PointerCursorBehavior());
		correctionGrid.Children.Add(correctionHelpLabel);
		correctionSection.Children.Add(correctionGrid);
		nameSection.Children.Add(correctionSection);
		content.Children.Add(nameSection);

		// Send online banner
		var sendOnlineBanner = new DesktopSendOnlineBannerView();
		sendOnlineBanner.SetValue(DesktopSendOnlineBannerView.TitleProperty, SendAndPrintViewResources.SendOnlineTitle);
		sendOnlineBanner.SetValue(DesktopSendOnlineBannerView.TextProperty, SendAndPrintViewResources.SendOnlineText);
		sendOnlineBanner.SetValue(DesktopSendOnlineBannerView.ButtonTextProperty, SendAndPrintViewResources.SendOnlineButton);
		sendOnlineBanner.SetBinding(DesktopSendOnlineBannerView.CommandProperty, "SendOnlineCommand");
		sendOnlineBanner.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSendMode", converter: (IValueConverter)GetStaticResource("InvertedBoolConverter")));
		content.Children.Add(sendOnlineBanner);

		Container.Children.Add(content);

		// Edit overlay
		var editOverlay = new Grid
		{
			BackgroundColor = Colors.Transparent,
			InputTransparent = false,
		};
		editOverlay.SetBinding(VisualElement.IsVisibleProperty, "IsEditOverlayVisible");
		var editOverlayTap = new TapGestureRecognizer();
		editOverlayTap.SetBinding(TapGestureRecognizer.CommandProperty, "OnEditOverlayTappedCommand");
		editOverlay.GestureRecognizers.Add(editOverlayTap);
		Container.Children.Add(editOverlay);

		Content = Container;
	}

	/// <summary>
	/// Chip styles must already be in Resources, so the styles are registered before any chip is
	/// built.
	/// </summary>
	private Border CreateNameChip(string caption, string valuePath)
	{
		var chip = new Border();
		SetStaticResource(chip, VisualElement.StyleProperty, "SendAndPrintChipStyle");

		var chipContent = new VerticalStackLayout();

		var captionLabel = new Label { Text = caption };
		SetStaticResource(captionLabel, VisualElement.StyleProperty, "SendAndPrintChipLabelStyle");
		chipContent.Children.Add(captionLabel);

		var valueLabel = new Label();
		SetStaticResource(valueLabel, VisualElement.StyleProperty, "SendAndPrintChipValueStyle");
		// The path resolves against the step's binding context, such as "CurrentName".
		valueLabel.SetBinding(Label.TextProperty, valuePath);
		chipContent.Children.Add(valueLabel);

		chip.Content = chipContent;
		return chip;
	}

	/// <summary>
	/// Sets the resolved value once, like StaticResource; later changes to the resource are not
	/// picked up.
	/// </summary>
	private void SetStaticResource(BindableObject target, BindableProperty property, string key)
	{
		target.SetValue(property, GetStaticResource(key));
	}

	/// <summary>
	/// Looks up the page's own Resources first, then the application's, so a key defined here
	/// shadows an app-wide one. A missing key throws KeyNotFoundException during construction
	/// rather than leaving the property unset.
	/// </summary>
	private object GetStaticResource(string key)
	{
		if (Resources.TryGetValue(key, out var value))
		{
			return value;
		}

		// The app-wide dictionary is only tried when an application instance exists.
		if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
		{
			return value;
		}

		throw new KeyNotFoundException($"StaticResource not found for key {key}");
	}
}
