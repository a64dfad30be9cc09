/*
 * Builds the income part of the send-and-print wizard step in code, as a tree of labels and a
 * button. Every binding is a property path on SendAndPrintViewModel, resolved against whatever
 * binding context the view carries. A taxpayer-error block and the income content are shown in
 * turn from the same flag. Payer rows come first, then an optional partner block, and error flags
 * turn the matching labels red through the shared trigger helper.
 */
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Views;
using Maui.ViewModels.Steps;
using CommunityToolkit.Maui.Behaviors;
using CommunityToolkit.Maui.Converters;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;


namespace Maui.Views.WizardSteps;

public partial class SendAndPrintView : BaseWizardFlowView
{
    /// <summary>
    /// Returns an outer stack holding two children: the missing-data message first, then all income
    /// content.
    /// </summary>
    private View CreateIncomeSection()
    {
        var section = new VerticalStackLayout { Spacing = 8 };

        var taxpayerError = new VerticalStackLayout();
        // This block and incomeContent bind to the same flag, one inverted, so only one of them
        // shows at a time.
        taxpayerError.SetBinding(IsVisibleProperty, nameof(SendAndPrintViewModel.IsTaxPayerErrorVisible));
        var missingDataLabel = new Label();
        missingDataLabel.SetBinding(Label.TextProperty, nameof(SendAndPrintViewModel.MissingTaxpayerPersonalData));
        taxpayerError.Children.Add(missingDataLabel);
        section.Children.Add(taxpayerError);

        var incomeContent = new VerticalStackLayout { Spacing = 8 };
        incomeContent.SetBinding(IsVisibleProperty, new Binding(nameof(SendAndPrintViewModel.IsTaxPayerErrorVisible), converter: new InvertedBoolConverter()));

        var payerTitle = new Label();
        // Title and amount both get a trigger on HasPayerError, so they turn red together.
        payerTitle.Triggers.Add(CreateErrorTrigger(nameof(SendAndPrintViewModel.HasPayerError)));
        payerTitle.SetBinding(Label.TextProperty, nameof(SendAndPrintViewModel.PayerIncomeTitle));
        incomeContent.Children.Add(payerTitle);

        var payerIncome = new Label();
        payerIncome.SetBinding(Label.TextProperty, nameof(SendAndPrintViewModel.OverridenPayerIncomeText));
        payerIncome.Triggers.Add(CreateErrorTrigger(nameof(SendAndPrintViewModel.HasPayerError)));
        incomeContent.Children.Add(payerIncome);

        var payerSource = new Label();
        // The source note appears only when IsPayerIncomeFromCP is true.
        payerSource.SetBinding(IsVisibleProperty, nameof(SendAndPrintViewModel.IsPayerIncomeFromCP));
        payerSource.SetBinding(Label.TextProperty, nameof(SendAndPrintViewModel.PayerIncomeSourceInfo));
        incomeContent.Children.Add(payerSource);

        var payerCorrection = new Label();
        payerCorrection.SetBinding(IsVisibleProperty, nameof(SendAndPrintViewModel.IsPayerCorrectionVisible));
        payerCorrection.SetBinding(Label.TextProperty, nameof(SendAndPrintViewModel.PayerCorrectionInfo));
        incomeContent.Children.Add(payerCorrection);

        var loadIncomeButton = new Button();
        loadIncomeButton.SetBinding(Button.TextProperty, nameof(SendAndPrintViewModel.LoadFromTaxpayerCenter));
        loadIncomeButton.SetBinding(Button.CommandProperty, nameof(SendAndPrintViewModel.LoadPayerIncomeCommand));
        // The button's text, command and visibility all come from the view model, so pressing it
        // runs LoadPayerIncomeCommand.
        loadIncomeButton.SetBinding(IsVisibleProperty, nameof(SendAndPrintViewModel.IsLoadIncomeVisible));
        incomeContent.Children.Add(loadIncomeButton);

        var partnerSection = new VerticalStackLayout { Spacing = 8 };
        // The partner block sits inside incomeContent, so it stays hidden while the taxpayer error
        // shows, even when IsPartnerVisible is true.
        partnerSection.SetBinding(IsVisibleProperty, nameof(SendAndPrintViewModel.IsPartnerVisible));

        var partnerTitle = new Label();
        partnerTitle.Triggers.Add(CreateErrorTrigger(nameof(SendAndPrintViewModel.HasPartnerError)));
        partnerTitle.SetBinding(Label.TextProperty, nameof(SendAndPrintViewModel.PartnerIncomeTitle));
        partnerSection.Children.Add(partnerTitle);

        var partnerIncome = new Label();
        partnerIncome.SetBinding(Label.TextProperty, nameof(SendAndPrintViewModel.OverridenPartnerIncomeText));
        partnerIncome.Triggers.Add(CreateErrorTrigger(nameof(SendAndPrintViewModel.HasPartnerError)));
        partnerSection.Children.Add(partnerIncome);

        var partnerSource = new Label();
        partnerSource.SetBinding(IsVisibleProperty, nameof(SendAndPrintViewModel.IsPartnerIncomeFromCP));
        partnerSource.SetBinding(Label.TextProperty, nameof(SendAndPrintViewModel.PartnerIncomeSourceInfo));
        partnerSection.Children.Add(partnerSource);

        incomeContent.Children.Add(partnerSection);
        section.Children.Add(incomeContent);

        return section;
    }

    /// <summary>
    /// Each call makes a new trigger, so each label gets its own instance. The trigger targets
    /// Label and fires when the bound value equals true.
    /// </summary>
    private static DataTrigger CreateErrorTrigger(string path)
    {
        var trigger = new DataTrigger(typeof(Label))
        {
            Binding = new Binding(path),
            Value = true
        };
        // When the condition stops holding, MAUI undoes the setter and the label's normal text
        // color returns.
        trigger.Setters.Add(new Setter { Property = Label.TextColorProperty, Value = Colors.Red });
        return trigger;
    }
}
