/*
 * Builds, in code, the card that shows one saved taxpayer on the desktop taxpayer form step, and
 * supplies the view's view model from app services once a handler is attached. Each card binds its
 * content to an item object (IsSelected, FullName, TaxPayer.PESEL, TaxPayer.NIP, TaxOfficeName).
 * Its tap, edit and delete actions bind to commands on the nearest ancestor binding context of
 * type DesktopTaxPayerFormStepViewModel, passing the item as the parameter. Styles, colors and
 * spacing come from the view's own resources first, then from the application's.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Maui.Behaviors;
using Maui.Platforms.Windows.ViewModels.Steps;
using Maui.Views.WizardSteps;
using SharedInterface.Resources.Translations;
using CommunityToolkit.Mvvm.Messaging;

namespace Maui.Views.Desktop.WizardSteps;

public partial class DesktopTaxPayerFormStepView : BaseWizardFlowView
{

	protected override void OnHandlerChanged()
	{
		base.OnHandlerChanged();

		if (BindingContext != null)
			return;

		// The view model is created only when no binding context exists yet, so a context set
		// from outside (the step factory) is never replaced; it comes from the app's services,
		// and without them the view is left without a context.
		if (Handler?.MauiContext?.Services.GetService(typeof(DesktopTaxPayerFormStepViewModel)) is DesktopTaxPayerFormStepViewModel viewModel)
			BindingContext = viewModel;
	}

	/// <summary>
	/// Returns a new Border on every call, with no binding context of its own, so the item bindings
	/// resolve against whatever context the card inherits from its parent. The layout is a
	/// two-column grid: the radio and details stretch on the left, and the auto-sized action
	/// buttons sit on the right.
	/// </summary>
	private Border CreateSavedTaxPayerCard()
	{
		var card = new Border();
		card.SetValue(VisualElement.StyleProperty, FindResource("SavedTaxPayerCardStyle"));

		// While IsSelected matches, the stroke and background switch to the selected colors. When
		// it stops matching, they fall back to the values from the card style.
		var selectedTrigger = new DataTrigger(typeof(Border))
		{
			Binding = new Binding("IsSelected"),
			Value = "True"
		};
		selectedTrigger.Setters.Add(new Setter { Property = Border.StrokeProperty, Value = FindResource("PrimaryColor") });
		selectedTrigger.Setters.Add(new Setter { Property = VisualElement.BackgroundColorProperty, Value = FindResource("BorderColor") });
		card.Triggers.Add(selectedTrigger);

		var tapGesture = new TapGestureRecognizer();
		// The command comes from the ancestor view model, while "." passes the card's own binding
		// context, the item, as the parameter.
		tapGesture.SetBinding(TapGestureRecognizer.CommandProperty, new Binding("SelectSavedTaxPayerCommand", source: CreateViewModelSource()));
		tapGesture.SetBinding(TapGestureRecognizer.CommandParameterProperty, new Binding("."));
		card.GestureRecognizers.Add(tapGesture);
		card.Behaviors.Add(new PointerCursorBehavior());

		var cardLayout = new Grid
		{
			ColumnDefinitions = new ColumnDefinitionCollection(new ColumnDefinition(GridLength.Star), new ColumnDefinition(GridLength.Auto))
		};
		cardLayout.SetValue(Grid.ColumnSpacingProperty, FindResource("MediumSpacing"));

		var infoLayout = new Grid
		{
			ColumnDefinitions = new ColumnDefinitionCollection(new ColumnDefinition(GridLength.Auto), new ColumnDefinition(GridLength.Star))
		};
		Grid.SetColumn(infoLayout, 0);
		infoLayout.SetValue(Grid.ColumnSpacingProperty, FindResource("MediumSpacing"));

		// All cards share one group name, so checking one radio unchecks the others. The TwoWay
		// binding writes the check back to IsSelected, which also drives the card's selected
		// trigger.
		var radio = new RadioControlView
		{
			GroupName = "SavedTaxPayers",
			VerticalOptions = LayoutOptions.Center
		};
		Grid.SetColumn(radio, 0);
		radio.SetValue(TemplatedView.ControlTemplateProperty, FindResource("SavedTaxPayerRadioTemplate"));
		radio.SetBinding(RadioButton.IsCheckedProperty, new Binding("IsSelected", BindingMode.TwoWay));
		radio.SetBinding(SemanticProperties.DescriptionProperty, new Binding("FullName"));
		infoLayout.Children.Add(radio);

		var detailsLayout = new VerticalStackLayout
		{
			VerticalOptions = LayoutOptions.Center
		};
		Grid.SetColumn(detailsLayout, 1);
		detailsLayout.SetValue(StackBase.SpacingProperty, FindResource("ExtraSmallSpacing"));

		var nameLabel = new Label
		{
			FontFamily = "NunitoBold"
		};
		nameLabel.SetBinding(Label.TextProperty, new Binding("FullName"));
		nameLabel.SetValue(Label.FontSizeProperty, FindResource("BaseFontSize"));
		detailsLayout.Children.Add(nameLabel);

		var identifiersGrid = new Grid
		{
			ColumnDefinitions = new ColumnDefinitionCollection(new ColumnDefinition(GridLength.Auto), new ColumnDefinition(GridLength.Star))
		};
		identifiersGrid.SetValue(Grid.ColumnSpacingProperty, FindResource("LargeSpacing"));

		var identifiersLayout = new VerticalStackLayout();
		Grid.SetColumn(identifiersLayout, 0);

		// Looked up once and shared by both identifier labels; each label's visibility is bound
		// through it to the same value its text shows.
		var notEmptyConverter = FindResource("IsStringNotNullOrEmptyConverter") as IValueConverter;

		var peselLabel = new Label();
		peselLabel.SetValue(VisualElement.StyleProperty, FindResource("SavedTaxPayerDetailStyle"));
		// The format prefixes the value, so a PESEL of "123" is shown as "PESEL: 123".
		peselLabel.SetBinding(Label.TextProperty, new Binding("TaxPayer.PESEL", stringFormat: "PESEL: {0}"));
		peselLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("TaxPayer.PESEL", converter: notEmptyConverter));
		identifiersLayout.Children.Add(peselLabel);

		var nipLabel = new Label();
		nipLabel.SetValue(VisualElement.StyleProperty, FindResource("SavedTaxPayerDetailStyle"));
		nipLabel.SetBinding(Label.TextProperty, new Binding("TaxPayer.NIP", stringFormat: "NIP: {0}"));
		nipLabel.SetBinding(VisualElement.IsVisibleProperty, new Binding("TaxPayer.NIP", converter: notEmptyConverter));
		identifiersLayout.Children.Add(nipLabel);

		identifiersGrid.Children.Add(identifiersLayout);

		var taxOfficeLabel = new Label();
		Grid.SetColumn(taxOfficeLabel, 1);
		taxOfficeLabel.SetValue(VisualElement.StyleProperty, FindResource("SavedTaxPayerDetailStyle"));
		taxOfficeLabel.SetBinding(Label.TextProperty, new Binding("TaxOfficeName"));
		identifiersGrid.Children.Add(taxOfficeLabel);

		detailsLayout.Children.Add(identifiersGrid);
		infoLayout.Children.Add(detailsLayout);
		cardLayout.Children.Add(infoLayout);

		var actionsLayout = new HorizontalStackLayout
		{
			VerticalOptions = LayoutOptions.Center
		};
		Grid.SetColumn(actionsLayout, 1);
		actionsLayout.SetValue(StackBase.SpacingProperty, FindResource("SmallSpacing"));

		// The text is assigned once from CommonResources rather than bound, so it keeps the value
		// it had when the card was built.
		var editButton = new Button
		{
			Text = CommonResources.Edit
		};
		editButton.SetValue(VisualElement.StyleProperty, FindResource("SavedTaxPayerActionStyle"));
		editButton.SetBinding(Button.CommandProperty, new Binding("EditSavedTaxPayerCommand", source: CreateViewModelSource()));
		editButton.SetBinding(Button.CommandParameterProperty, new Binding("."));
		editButton.Behaviors.Add(new PointerCursorBehavior());
		actionsLayout.Children.Add(editButton);

		var deleteButton = new Button
		{
			Text = CommonResources.Delete
		};
		deleteButton.SetValue(VisualElement.StyleProperty, FindResource("SavedTaxPayerActionStyle"));
		deleteButton.SetBinding(Button.CommandProperty, new Binding("RemoveSavedTaxPayerCommand", source: CreateViewModelSource()));
		deleteButton.SetBinding(Button.CommandParameterProperty, new Binding("."));
		deleteButton.Behaviors.Add(new PointerCursorBehavior());
		actionsLayout.Children.Add(deleteButton);

		cardLayout.Children.Add(actionsLayout);
		card.Content = cardLayout;

		return card;
	}

	/// <summary>
	/// FindAncestorBindingContext with level 1 walks up the visual tree to the first ancestor whose
	/// BindingContext is a DesktopTaxPayerFormStepViewModel. A new source object is made for each
	/// binding that uses it.
	/// </summary>
	private static RelativeBindingSource CreateViewModelSource()
	{
		return new RelativeBindingSource(RelativeBindingSourceMode.FindAncestorBindingContext, typeof(DesktopTaxPayerFormStepViewModel), 1);
	}

	/// <summary>
	/// Searches only this view's own dictionary and then the application's, not those of
	/// intermediate parents. It returns null when neither has the key, so the caller's SetValue
	/// then sets the property to null.
	/// </summary>
	private object FindResource(string key)
	{
		if (Resources.TryGetValue(key, out var value))
			return value;

		if (Application.Current != null && Application.Current.Resources.TryGetValue(key, out value))
			return value;

		return null;
	}
}
