/*
 * Builds the send-and-print wizard step's layout in code: a scrolling column holds a
 * missing-personal-data banner, then a block with the payer income section, the partner income
 * section and a validation banner. Every control binds by property name to SendAndPrintViewModel,
 * so the view's binding context must be that model. Styles, colors, spacings, paddings and the
 * corner radius are read from Application.Current.Resources and cast directly, so each key must
 * exist with the cast type or construction throws. The payer and partner sections share the
 * GetIncomeInfoView and GetLoadIncomeButton helpers, passing binding paths as strings.
 */
using Maui.LaunchDarkly;
using Maui.ViewModels.Steps;
using Maui.Views.Inputs;
using Microsoft.Maui.Controls.Shapes;

namespace Maui.Views.WizardSteps;

public partial class SendAndPrintView : BaseWizardFlowView
{
    /// <summary>
    /// Builds the whole tree and assigns it to Content. IsTaxPayerErrorVisible drives two parts:
    /// the banner from GetMissingTaxpayerPersonalDataView binds it directly, and the taxpayer block
    /// binds it through InvertedBoolConverter.
    /// </summary>
    private void InitializeComponent()
    {
        var taxpayerDataView = new VerticalStackLayout
        {
            Spacing = (double)Application.Current.Resources["MediumSpacing"],
            Children = {
                GetPayerView(),
                GetPartnerView(),
                GetTaxpayerValidationView(),
            }
        };
        taxpayerDataView.SetBinding(VisualElement.IsVisibleProperty, new Binding(
            nameof(SendAndPrintViewModel.IsTaxPayerErrorVisible),
            converter: (IValueConverter)Application.Current.Resources["InvertedBoolConverter"]));

        Content = new ScrollView
        {
            Content = new VerticalStackLayout
            {
                Spacing = (double)Application.Current.Resources["MediumSpacing"],
                Margin = new Thickness(20, 0),
                Children = {
                    GetMissingTaxpayerPersonalDataView(),
                    taxpayerDataView
                }
            }
        };
    }

    /// <summary>
    /// Error banner: an exclamation icon in a fixed 24-unit column beside a label that takes the
    /// remaining width. The label's text comes from MissingTaxpayerPersonalData, and the whole
    /// banner shows only while IsTaxPayerErrorVisible is true.
    /// </summary>
    private static View GetMissingTaxpayerPersonalDataView()
    {
        var icon = new IconView
        {
            Icon = ApplicationLogic.Enums.IconType.ExclamationCircle,
            VerticalOptions = LayoutOptions.Start
        };
        // The Grid.Column attached property is set before the grid exists. It still takes effect
        // when the icon is added to the grid's Children below.
        Grid.SetColumn(icon, 0);

        var label = new Label
        {
            Style = (Style)Application.Current.Resources["NunitoRegularLabelStyle"],
            TextColor = (Color?)Application.Current.Resources["PrimaryTextColor"],
            FontSize = (double)Application.Current.Resources["MediumFontSize"]
        };
        Grid.SetColumn(label, 1);
        label.SetBinding(Label.TextProperty, new Binding(nameof(SendAndPrintViewModel.MissingTaxpayerPersonalData)));

        // The 20-unit bottom margin adds to the parent's MediumSpacing, so the banner stands
        // further from the content beneath it.
        var border = new Border
        {
            BackgroundColor = (Color)Application.Current.Resources["ValidationErrorColor"],
            StrokeThickness = 0,
            Padding = (Thickness)Application.Current.Resources["MediumPadding"],
            Margin = new Thickness(0, 0, 0, 20),
            StrokeShape = new RoundRectangle
            {
                CornerRadius = (int)Application.Current.Resources["DefaultCornerRadius"]
            },
            Content = new Grid
            {
                ColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition(24),
                    new ColumnDefinition(GridLength.Star)
                },
                ColumnSpacing = (double)Application.Current.Resources["MediumSpacing"],
                Children = { icon, label }
            }
        };
        border.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(SendAndPrintViewModel.IsTaxPayerErrorVisible)));
        return border;
    }

    /// <summary>
    /// Same two-column banner as the missing-data one, but with WarningColor and the
    /// TaxPayerValidation properties. It is a child of the taxpayer block, so it stays hidden
    /// whenever that block is hidden, whatever IsTaxPayerValidationVisible says.
    /// </summary>
    private static View GetTaxpayerValidationView()
    {
        var icon = new IconView
        {
            Icon = ApplicationLogic.Enums.IconType.ExclamationCircle,
            VerticalOptions = LayoutOptions.Start
        };
        Grid.SetColumn(icon, 0);

        var label = new Label
        {
            Style = (Style)Application.Current.Resources["NunitoRegularLabelStyle"],
            TextColor = (Color?)Application.Current.Resources["PrimaryTextColor"],
            FontSize = (double)Application.Current.Resources["MediumFontSize"]
        };
        Grid.SetColumn(label, 1);
        label.SetBinding(Label.TextProperty, new Binding(nameof(SendAndPrintViewModel.TaxPayerValidationMessage)));

        var border = new Border
        {
            BackgroundColor = (Color)Application.Current.Resources["WarningColor"],
            StrokeThickness = 0,
            Padding = (Thickness)Application.Current.Resources["MediumPadding"],
            Margin = new Thickness(0, 0, 0, 20),
            StrokeShape = new RoundRectangle
            {
                CornerRadius = (int)Application.Current.Resources["DefaultCornerRadius"]
            },
            Content = new Grid
            {
                ColumnDefinitions = new ColumnDefinitionCollection
                {
                    new ColumnDefinition(24),
                    new ColumnDefinition(GridLength.Star)
                },
                ColumnSpacing = (double)Application.Current.Resources["MediumSpacing"],
                Children = { icon, label }
            }
        };
        border.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(SendAndPrintViewModel.IsTaxPayerValidationVisible)));
        return border;
    }

    /// <summary>
    /// Payer section: a 24-unit column of icons beside the income column. The help icon is always
    /// present. The error icon appears only with HasPayerError, the same flag that puts the income
    /// input into its error state.
    /// </summary>
    private View GetPayerView()
    {
        var helpIcon = new IconView
        {
            Icon = ApplicationLogic.Enums.IconType.Info
        };
        var helpTap = new TapGestureRecognizer();
        helpTap.Tapped += OnPayerHelpIconTapped;
        helpIcon.GestureRecognizers.Add(helpTap);

        var errorIcon = new IconView
        {
            Icon = ApplicationLogic.Enums.IconType.ExclamationCircle
        };
        // Because the icon is invisible without an error, the error tap handler can only fire
        // while HasPayerError is true.
        errorIcon.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(SendAndPrintViewModel.HasPayerError)));
        var errorTap = new TapGestureRecognizer();
        errorTap.Tapped += OnPayerErrorIconTapped;
        errorIcon.GestureRecognizers.Add(errorTap);

        // Start alignment pins the icons to the top of the row rather than centering them against
        // the taller income column.
        var iconStack = new VerticalStackLayout
        {
            Spacing = (double)Application.Current.Resources["SmallSpacing"],
            VerticalOptions = LayoutOptions.Start,
            Children = { helpIcon, errorIcon }
        };
        Grid.SetColumn(iconStack, 0);

        var incomeInput = new CurrencyInputView();
        incomeInput.SetBinding(CurrencyInputView.TitleProperty, new Binding(nameof(SendAndPrintViewModel.PayerIncomeTitle)));
        incomeInput.SetBinding(CurrencyInputView.TextProperty, new Binding(nameof(SendAndPrintViewModel.OverridenPayerIncomeText)));
        incomeInput.SetBinding(CurrencyInputView.HasErrorProperty, new Binding(nameof(SendAndPrintViewModel.HasPayerError)));

        // The source-info line is created masked and the correction line unmasked. This is the
        // only difference between the two GetIncomeInfoView calls apart from their binding paths.
        var incomeStack = new VerticalStackLayout
        {
            Children = {
                incomeInput,
                GetIncomeInfoView(nameof(SendAndPrintViewModel.IsPayerIncomeFromCP), nameof(SendAndPrintViewModel.PayerIncomeSourceInfo), true),
                GetIncomeInfoView(nameof(SendAndPrintViewModel.IsPayerCorrectionVisible), nameof(SendAndPrintViewModel.PayerCorrectionInfo), false),
                GetLoadIncomeButton(nameof(SendAndPrintViewModel.LoadPayerIncomeCommand))
            }
        };
        Grid.SetColumn(incomeStack, 1);

        return new VerticalStackLayout
        {
            Spacing = (double)Application.Current.Resources["BaseSpacing"],
            Children = {
                new Grid
                {
                    ColumnDefinitions = new ColumnDefinitionCollection
                    {
                        new ColumnDefinition(24),
                        new ColumnDefinition(GridLength.Star)
                    },
                    ColumnSpacing = (double)Application.Current.Resources["MediumSpacing"],
                    Children = { iconStack, incomeStack }
                }
            }
        };
    }

    /// <summary>
    /// Partner section, built the same way as the payer one but with no help icon. It adds a
    /// 20-unit top margin to separate it from the payer section above.
    /// </summary>
    private View GetPartnerView()
    {
        var errorIcon = new IconView
        {
            Icon = ApplicationLogic.Enums.IconType.ExclamationCircle
        };
        errorIcon.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(SendAndPrintViewModel.HasPartnerError)));
        var errorTap = new TapGestureRecognizer();
        errorTap.Tapped += OnPartnerErrorIconTapped;
        errorIcon.GestureRecognizers.Add(errorTap);

        var iconStack = new VerticalStackLayout
        {
            Spacing = (double)Application.Current.Resources["SmallSpacing"],
            VerticalOptions = LayoutOptions.Start,
            Children = { errorIcon }
        };
        Grid.SetColumn(iconStack, 0);

        var incomeInput = new CurrencyInputView();
        incomeInput.SetBinding(CurrencyInputView.TitleProperty, new Binding(nameof(SendAndPrintViewModel.PartnerIncomeTitle)));
        incomeInput.SetBinding(CurrencyInputView.TextProperty, new Binding(nameof(SendAndPrintViewModel.OverridenPartnerIncomeText)));
        incomeInput.SetBinding(CurrencyInputView.HasErrorProperty, new Binding(nameof(SendAndPrintViewModel.HasPartnerError)));

        var incomeStack = new VerticalStackLayout
        {
            Children = {
                incomeInput,
                GetIncomeInfoView(nameof(SendAndPrintViewModel.IsPartnerIncomeFromCP), nameof(SendAndPrintViewModel.PartnerIncomeSourceInfo), true),
                GetIncomeInfoView(nameof(SendAndPrintViewModel.IsPartnerCorrectionVisible), nameof(SendAndPrintViewModel.PartnerCorrectionInfo), false),
                GetLoadIncomeButton(nameof(SendAndPrintViewModel.LoadPartnerIncomeCommand))
            }
        };
        Grid.SetColumn(incomeStack, 1);

        var partnerView = new VerticalStackLayout
        {
            Margin = new Thickness(0, 20, 0, 0),
            Spacing = (double)Application.Current.Resources["BaseSpacing"],
            Children = {
                new Grid
                {
                    ColumnDefinitions = new ColumnDefinitionCollection
                    {
                        new ColumnDefinition(24),
                        new ColumnDefinition(GridLength.Star)
                    },
                    ColumnSpacing = (double)Application.Current.Resources["MediumSpacing"],
                    Children = { iconStack, incomeStack }
                }
            }
        };
        // The whole partner section, including its input and load button, is removed from layout
        // when IsPartnerVisible is false.
        partnerView.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(SendAndPrintViewModel.IsPartnerVisible)));
        return partnerView;
    }

    /// <summary>
    /// Builds one info line: an info icon and a label. The caller gives property names for
    /// visibility and text, not values, so a misspelled path does not fail here: the binding finds
    /// no property and the line keeps its default visibility and empty text. The icon column here
    /// is Auto rather than the fixed 24 used elsewhere, so its width follows the icon size.
    /// </summary>
    private static View GetIncomeInfoView(string isVisiblePath, string textPath, bool isMasked)
    {
        var icon = new IconView
        {
            Icon = ApplicationLogic.Enums.IconType.Info,
            VerticalOptions = LayoutOptions.Start
        };
        Grid.SetColumn(icon, 0);

        var label = new Label
        {
            Style = (Style)Application.Current.Resources["NunitoRegularLabelStyle"],
            TextColor = (Color?)Application.Current.Resources["PrimaryTextColor"],
            FontSize = (double)Application.Current.Resources["MediumFontSize"]
        };
        Grid.SetColumn(label, 1);
        if (isMasked)
        {
            // Marks the label so session-replay recording masks its text; the payer and partner
            // source-info lines use this.
            label.SetValue(SessionReplayMask.IsMaskedProperty, true);
        }
        label.SetBinding(Label.TextProperty, new Binding(textPath));

        // LargeTopPadding is applied as the grid's margin, so each visible info line is pushed
        // down from the element above it.
        var grid = new Grid
        {
            ColumnDefinitions = new ColumnDefinitionCollection { new ColumnDefinition(GridLength.Auto), new ColumnDefinition(GridLength.Star) },
            ColumnSpacing = (double)Application.Current.Resources["MediumSpacing"],
            Margin = (Thickness)Application.Current.Resources["LargeTopPadding"],
            Children = { icon, label }
        };
        grid.SetBinding(VisualElement.IsVisibleProperty, new Binding(isVisiblePath));
        return grid;
    }

    /// <summary>
    /// Builds the load-income button. Only the command path differs per caller. Text and visibility
    /// bind to the same LoadFromTaxpayerCenter and IsLoadIncomeVisible properties for both payer
    /// and partner, so the two buttons always share their caption and show or hide together, apart
    /// from the partner section's own visibility.
    /// </summary>
    private static View GetLoadIncomeButton(string commandPath)
    {
        var button = new ButtonView
        {
            Style = (Style)Application.Current.Resources["GradientButtonStyle"],
            Margin = new Thickness(0, 5, 0, 0),
        };
        // Each binding names a property on the inherited binding context; the button itself has no
        // knowledge of the payer or partner distinction.
        button.SetBinding(ButtonView.TextProperty, new Binding(nameof(SendAndPrintViewModel.LoadFromTaxpayerCenter)));
        button.SetBinding(ButtonView.CommandProperty, new Binding(commandPath));
        button.SetBinding(VisualElement.IsVisibleProperty, new Binding(nameof(SendAndPrintViewModel.IsLoadIncomeVisible)));
        return button;
    }
}
