/*
 * Builds a control gallery page in code. InitializeComponent groups sample custom controls into
 * titled, bordered cards via CreateCard, stacks the cards vertically and makes a ScrollView the
 * page Content. The constructor then relies on that ScrollView and sets the binding context to a
 * fixed sample model. The helpers read spacing, padding, fonts, colors, shapes, styles and
 * converters from application resources through Resource, so those keys must exist before the page
 * is built. Two controls are kept in fields and also registered by name in the page's name scope.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using ApplicationLogic.Enums;
using Maui.ViewModels.Controls;
using Maui.Views;
using Maui.Views.Inputs;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls.Internals;
using InputView = Maui.Views.InputView;

namespace Maui.Pages;

public partial class TestDevPage : ContentPage
{
	/// <summary>
	/// Holds the same instance that is registered under "MyRadioGroup" in the name scope, so the
	/// field and a lookup by name reach one object.
	/// </summary>
	private RadioGroupView MyRadioGroup;
	/// <summary>
	/// Like MyRadioGroup, it is registered in the name scope under a matching name.
	/// </summary>
	private MonthSelectorView MonthSelector;

	/// <summary>
	/// Builds the control gallery in code, then binds it to fixed sample return data.
	/// </summary>
	public TestDevPage()
	{
		InitializeComponent();
		// InitializeComponent always sets Content to a ScrollView, so this cast holds only while
		// that call runs first.
		ScrollView testStack = (ScrollView)Content;
        // Both scroll bars are set on the ScrollView that InitializeComponent just created; a
        // later reassignment of Content would replace it and lose these settings.
        testStack.HorizontalScrollBarVisibility = ScrollBarVisibility.Always;
        testStack.VerticalScrollBarVisibility = ScrollBarVisibility.Always;


        // Every value is a hard-coded literal, so each construction shows the same sample data.
        Final_Statement_submission_DataProvider model = new()
        {
            Tax_number = new Tax_number_Type_1
            {
                Tax_number_P = new Tax_number_Type_12
                {
                    NIP = "1234567890",
                    Name_full = new Name_full
                    {
                        PositionName_full = new PositionName_full
                        {
                            Surname = "Nowak",
                            First_name = "Jan"
                        }
                    },
                    Birth_date = "1980-01-15"

                }
            },
            Template_statement_form_title = "Template 88",
            Statement_submission_2 = new Statement_submission_4
            {
                KateogoryBankAccount_Coutries = new KateogoryBankAccount_Countries[]
                
                {
                    new KateogoryBankAccount_Countries
                    {
                        // The two entries use different categories, so the sample carries both an
                        // account and a card.
                        Category = CategoryKods.Account,
                        Bank_country_code = "Polska",
                        Bank_account_number = "PL1234567890123456789012345"
                    },
                    new KateogoryBankAccount_Countries
                    {
                        Category = CategoryKods.Card,
                        Bank_country_code = "Polska",
                        Bank_account_number = "PL9876543210987654321098765"
                    }
                },
            },
            Final_statement_note = "Zeznanie podatkowe CIT-8",
            Final_statement_info = "Zeznanie dotyczy przedsiębiorstwa produkcyjnego",
            Incorrect_statement_warning = "Uwaga: Sprawdź poprawność danych przed wysłaniem formularza",
            Incorrec_statement_obligation_info = "To zeznanie jest obowiązkowe zgodnie z art. 27 ustawy o podatku dochodowym od osób prawnych",
            Submission_end_date = new DateOnly(2024, 5, 30)


        };

        // Every binding built in InitializeComponent resolves against this model; paths it lacks,
        // such as TestValue or Months, stay unset without throwing.
        BindingContext = model;
    }

	/// <summary>
	/// Both fields are assigned inside this method, which lets the constructor leave them
	/// non-nullable.
	/// </summary>
	[MemberNotNull(nameof(MyRadioGroup), nameof(MonthSelector))]
	private void InitializeComponent()
	{
		INameScope nameScope = NameScope.GetNameScope(this) ?? new NameScope();
		NameScope.SetNameScope(this, nameScope);

		var mainStack = CreateStack("LargeSpacing");
		mainStack.SetValue(VerticalStackLayout.PaddingProperty, Resource("ExtraLargePadding"));

		var iconRow = CreateHorizontalStack("LargeSpacing");
		iconRow.Children.Add(new IconView { Icon = IconType.Info });
		iconRow.Children.Add(new IconView { Icon = IconType.Checkmark });
		iconRow.Children.Add(new IconView { Icon = IconType.Close, Size = 50 });
		mainStack.Children.Add(CreateCard("Przykład użycia ikony", iconRow));

		var buttonStack = new VerticalStackLayout { Spacing = 10 };
		var navigateButton = new ButtonView
		{
			Text = "Tak",
			Style = (Style)Resource("GradientButtonStyle"),
			CommandParameter = "Hello World!"
		};
		navigateButton.SetBinding(ButtonView.CommandProperty, new Binding("NavigateToMainCommand"));
		buttonStack.Children.Add(navigateButton);
		buttonStack.Children.Add(new ButtonView
		{
			Text = "Podaj dane zamiast numeru",
			Style = (Style)Resource("WhiteButtonStyle")
		});
		buttonStack.Children.Add(new ButtonView
		{
			Text = "WSZYSTKO SIĘ ZGADZA",
			Style = (Style)Resource("GradientButtonStyle"),
			Icon = IconType.ArrowRightWhite
		});
		buttonStack.Children.Add(new ButtonView
		{
			Text = "KONTYNUUJ ROZLICZANIE",
			Style = (Style)Resource("GradientButtonStyle"),
			SubText = "rozpoczęto: 25.04.2018 16:47",
			Icon = IconType.ArrowRightWhite
		});
		buttonStack.Children.Add(new ButtonView
		{
			Text = "Zaloguj się do swojego konta",
			Style = (Style)Resource("WhiteButtonStyle"),
			Icon = IconType.Info
		});
		var answerGrid = CreateTwoColumnGrid();
		answerGrid.Add(new ButtonView
		{
			Text = "Tak",
			Style = (Style)Resource("GradientButtonStyle"),
			IsCentered = true
		}, 0);
		answerGrid.Add(new ButtonView
		{
			Text = "Nie",
			Style = (Style)Resource("GradientButtonStyle"),
			IsCentered = true
		}, 1);
		mainStack.Children.Add(CreateCard("Przykład użycia przycisku", buttonStack, answerGrid));

		var iconButtonStack = CreateStack("BaseSpacing");
		iconButtonStack.Children.Add(new IconButtonView
		{
			Style = (Style)Resource("WhiteIconButtonStyle"),
			Icon = IconType.Close
		});
		var iconButtonGrid = CreateTwoColumnGrid();
		iconButtonGrid.Add(new IconButtonView
		{
			Style = (Style)Resource("WhiteIconButtonStyle"),
			Icon = IconType.Checkmark,
			IsEnabled = false
		}, 0);
		iconButtonGrid.Add(new IconButtonView
		{
			Style = (Style)Resource("WhiteIconButtonStyle"),
			Icon = IconType.Close
		}, 1);
		mainStack.Children.Add(CreateCard("Przykład użycia przycisku z ikoną", iconButtonStack, iconButtonGrid));

		var dataFieldStack = CreateStack("BaseSpacing");
		dataFieldStack.Children.Add(new DataFieldView
		{
			ItemNumber = "532",
			Title = "Składki na ubezpieczenie społeczne"
		});
		var contributionField = new DataFieldView
		{
			ItemNumber = "70",
			Title = "Składki na ubezpieczenie społeczne"
		};
		contributionField.SetBinding(DataFieldView.ValueProperty, new Binding("TestValue"));
		dataFieldStack.Children.Add(contributionField);
		var surnameField = new DataFieldView { Title = "Nazwisko" };
		surnameField.SetBinding(DataFieldView.ValueProperty,
			new Binding("TestValue2", converter: (IValueConverter)Resource("Case"), converterParameter: "upper"));
		dataFieldStack.Children.Add(surnameField);
		var birthDateField = new DataFieldView { Title = "Data urodzenia" };
		birthDateField.SetBinding(DataFieldView.ValueProperty,
			new Binding("TestValue3", converter: (IValueConverter)Resource("Date")));
		dataFieldStack.Children.Add(birthDateField);
		mainStack.Children.Add(CreateCard("Przykład użycia DataFieldView", dataFieldStack));

		var checkboxRow = CreateHorizontalStack("SmallSpacing");
		checkboxRow.Children.Add(new CheckboxView());
		checkboxRow.Children.Add(new CheckboxView { IsChecked = true });
		var radioRow = CreateHorizontalStack("SmallSpacing");
		radioRow.Children.Add(new RadioView());
		radioRow.Children.Add(new RadioView { IsChecked = true });
		var selectionRow = CreateHorizontalStack("LargeSpacing");
		selectionRow.Children.Add(checkboxRow);
		selectionRow.Children.Add(radioRow);
		mainStack.Children.Add(CreateCard("Przykład użycia Checkboxa", selectionRow));

		var controlStack = CreateStack("BaseSpacing");
		controlStack.Children.Add(new CheckboxControlView { Text = "Melsarel" });
		controlStack.Children.Add(new RadioControlView { Text = "Melsarel" });
		mainStack.Children.Add(CreateCard("Przykład użycia CheckboxControl & RadioControl", controlStack));

		MyRadioGroup = new RadioGroupView
		{
			GroupName = "TaxGroup",
			StyleId = "MyRadioGroup"
		};
		nameScope.RegisterName("MyRadioGroup", MyRadioGroup);
		MyRadioGroup.SetBinding(RadioGroupView.SelectionChangedCommandProperty, new Binding("SelectionChangedCommand"));
		var taxOptions = (ObservableCollection<RadioGroupItem>)MyRadioGroup.GetValue(RadioGroupView.ItemsProperty);
		taxOptions.Add(new RadioGroupItem { Text = "Melsarel", Value = "taxpayer" });
		taxOptions.Add(new RadioGroupItem { Text = "Osoba na utrzymaniu melsarela", Value = "dependent" });
		var selectedTaxOptionLabel = new Label { TextColor = Colors.Gray };
		selectedTaxOptionLabel.SetBinding(Label.TextProperty, new Binding("SelectedTaxOption"));
		mainStack.Children.Add(CreateCard("Przykład użycia RadioGroupView", MyRadioGroup, selectedTaxOptionLabel));

		var inputStack = CreateStack("BaseSpacing");
		inputStack.Children.Add(CreateInputCaption("Tekstowy input"));
		inputStack.Children.Add(new InputView());
		inputStack.Children.Add(CreateSeparator());
		inputStack.Children.Add(CreateInputCaption("Input z tytułem"));
		inputStack.Children.Add(new InputView { Title = "Title" });
		inputStack.Children.Add(CreateSeparator());
		inputStack.Children.Add(CreateInputCaption("Input z nieprawidłową walidacją (min 3 znaki, required, wielka litera)"));
		var validatedInput = new InputView();
		validatedInput.SetBinding(InputView.ValidationRulesProperty, new Binding("TestValidationRules"));
		inputStack.Children.Add(validatedInput);
		inputStack.Children.Add(CreateSeparator());
		inputStack.Children.Add(CreateInputCaption("Input z placeholderem i klawiaturą numeryczną"));
		inputStack.Children.Add(new InputView
		{
			Placeholder = "Placeholder",
			Keyboard = Keyboard.Numeric
		});
		inputStack.Children.Add(CreateSeparator());
		inputStack.Children.Add(CreateInputCaption("Input z wykropkowaną wartością (zawsze ma ikonę)"));
		inputStack.Children.Add(new InputView { IsPassword = true });
		inputStack.Children.Add(new PasswordInputView());
		inputStack.Children.Add(CreateSeparator());
		inputStack.Children.Add(CreateInputCaption("Input z ikoną"));
		inputStack.Children.Add(new InputView { Icon = IconType.Info });
		inputStack.Children.Add(CreateSeparator());
		inputStack.Children.Add(CreateInputCaption("Input z ikoną i akcją po kliknięciu w ikonę"));
		var iconActionInput = new InputView { Icon = IconType.Info };
		iconActionInput.SetBinding(InputView.IconCommandProperty, new Binding("IconClickCommand"));
		inputStack.Children.Add(iconActionInput);
		inputStack.Children.Add(CreateSeparator());
		inputStack.Children.Add(CreateInputCaption("Input z walutą i konwersją wartości do 2 miejsc po przecinku"));
		var currencyInput = new InputView
		{
			Keyboard = Keyboard.Numeric,
			Currency = "PLN"
		};
		currencyInput.SetValue(InputView.TextConverterProperty, Resource("Currency"));
		inputStack.Children.Add(currencyInput);
		inputStack.Children.Add(new CurrencyInputView());
		inputStack.Children.Add(CreateSeparator());
		inputStack.Children.Add(CreateInputCaption("Email Input"));
		inputStack.Children.Add(new EmailInputView());
		mainStack.Children.Add(CreateCard("Przykład użycia Inputów", inputStack));

		var progressStack = CreateStack("BaseSpacing");
		progressStack.Children.Add(new ProgressBarView { Value = 0.64f });
		mainStack.Children.Add(CreateCard("Przykład użycia ProgressBara", progressStack));

		MonthSelector = new MonthSelectorView { StyleId = "MonthSelector" };
		nameScope.RegisterName("MonthSelector", MonthSelector);
		MonthSelector.SetBinding(MonthSelectorView.MonthsProperty, new Binding("Months"));
		MonthSelector.SetBinding(MonthSelectorView.MonthSelectionChangedCommandProperty, new Binding("MonthSelectionChangedCommand"));
		MonthSelector.SetBinding(MonthSelectorView.DisabledMonthsProperty, new Binding("DisabledMonthsList"));
		var selectedMonthsLabel = new Label { HorizontalOptions = LayoutOptions.Center };
		selectedMonthsLabel.SetBinding(Label.TextProperty, new Binding("SelectedMonthsText"));
		selectedMonthsLabel.SetValue(Label.MarginProperty, Resource("LargeTopPadding"));
		selectedMonthsLabel.SetValue(Label.FontSizeProperty, Resource("MediumFontSize"));
		var monthStack = CreateStack("BaseSpacing");
		monthStack.Children.Add(MonthSelector);
		monthStack.Children.Add(selectedMonthsLabel);
		mainStack.Children.Add(CreateCard("Przykład użycia MonthSelectora", monthStack));

		Content = new ScrollView { Content = mainStack };
	}

	/// <summary>
	/// Looks up app-level resources only; a missing key throws at page construction, and
	/// Application.Current must already exist.
	/// </summary>
	private static object Resource(string key) => Application.Current!.Resources[key];

	/// <summary>
	/// spacingKey names an app resource such as "BaseSpacing"; it is applied with SetValue, so the
	/// stored value must suit SpacingProperty.
	/// </summary>
	private static VerticalStackLayout CreateStack(string spacingKey)
	{
		var stack = new VerticalStackLayout();
		// Spacing comes from a shared resource so every stack follows the app-wide spacing scale.
		stack.SetValue(StackBase.SpacingProperty, Resource(spacingKey));
		return stack;
	}

	/// <summary>
	/// Horizontal counterpart of CreateStack, used here for the icon, checkbox and radio rows.
	/// </summary>
	private static HorizontalStackLayout CreateHorizontalStack(string spacingKey)
	{
		var stack = new HorizontalStackLayout();
		stack.SetValue(StackBase.SpacingProperty, Resource(spacingKey));
		return stack;
	}

	/// <summary>
	/// Wraps a title label and the given views, in order, in a bordered card; an empty content
	/// array yields a card holding only the title.
	/// </summary>
	private static Border CreateCard(string title, params View[] content)
	{
		// The card's inner stack always uses BaseSpacing, whatever spacing the passed views use
		// inside.
		var stack = CreateStack("BaseSpacing");
		stack.Children.Add(new Label
		{
			Text = title,
			Style = (Style)Resource("NunitoLightLabelStyle")
		});
		// Views keep their argument order, so in CreateCard(title, a, b) view b sits below a.
		foreach (var view in content)
		{
			stack.Children.Add(view);
		}

		var card = new Border
		{
			Stroke = new SolidColorBrush(Colors.Gray),
			StrokeThickness = 1,
			BackgroundColor = Colors.White,
			Content = stack
		};
		// Padding and corner shape come from resources, while stroke and background are fixed
		// literals above.
		card.SetValue(Border.PaddingProperty, Resource("LargePadding"));
		card.SetValue(Border.StrokeShapeProperty, Resource("MediumRoundedShape"));
		return card;
	}

	/// <summary>
	/// Builds the small caption placed above each input sample in the inputs card.
	/// </summary>
	private static Label CreateInputCaption(string text)
	{
		var label = new Label { Text = text };
		label.SetValue(Label.FontSizeProperty, Resource("SmallFontSize"));
		label.SetValue(Label.MarginProperty, Resource("SmallLeftPadding"));
		return label;
	}

	private static BoxView CreateSeparator()
	{
		// The separator takes 21 units of height: 1 for the line plus the 10-unit vertical margin
		// above and 10 below.
		var separator = new BoxView
		{
			HeightRequest = 1,
			Margin = new Thickness(0, 10)
		};
		// The line color comes from the shared BorderColor resource rather than a literal.
		separator.SetValue(BoxView.BackgroundColorProperty, Resource("BorderColor"));
		return separator;
	}

	/// <summary>
	/// Two equal star columns split the width evenly, e.g. 300 wide with spacing 8 gives two
	/// 146-wide cells.
	/// </summary>
	private static Grid CreateTwoColumnGrid() => new Grid
	{
		ColumnDefinitions = new ColumnDefinitionCollection(
			new ColumnDefinition(GridLength.Star),
			new ColumnDefinition(GridLength.Star)),
		ColumnSpacing = 8
	};
}
