/*
 * A bindable item for a radio-style choice list. It holds its text, value, selection, group name,
 * help and error strings, visibility and text width as bindable properties, most of them two-way.
 * When IsSelected turns true, the item reports itself to its Parent. Two commands show the help
 * text or the error dialog text in an alert. The alert uses an IDialogService that is looked up
 * from the running application's services, and nothing is shown when the text is blank or no
 * service is found.
 */
using System.Runtime.CompilerServices;
using System.Windows.Input;
using ApplicationLogic.Enums;
using Microsoft.Maui.Controls;
using Microsoft.Extensions.DependencyInjection;
using Maui.Abstraction;
using SharedInterface.Resources.Translations;

namespace Maui.ViewModels.Controls;

public class RadioGroupItem : BindableObject
{
    public RadioGroupItem()
    {
        // Each async lambda is passed as a plain action, so the command does not get the task back
        // and counts as finished before the alert closes.
        ShowHelpCommand = new Command(async () => await ShowHelpAsync());
        ShowErrorCommand = new Command(async () => await ShowErrorAsync());
    }

    public ICommand ShowHelpCommand { get; }
    public ICommand ShowErrorCommand { get; }

    public static readonly BindableProperty TextProperty =
        BindableProperty.Create(
            nameof(Text),
            typeof(string),
            typeof(RadioGroupItem),
            string.Empty,
            BindingMode.TwoWay);

    public string Text
    {
        get => (string)GetValue(TextProperty);
        set => SetValue(TextProperty, value);
    }

    public static readonly BindableProperty ValueProperty =
        BindableProperty.Create(
            nameof(Value),
            typeof(object),
            typeof(RadioGroupItem),
            null,
            BindingMode.TwoWay);

    public object Value
    {
        get => GetValue(ValueProperty);
        set => SetValue(ValueProperty, value);
    }

    public static readonly BindableProperty IsSelectedProperty =
        BindableProperty.Create(
            nameof(IsSelected),
            typeof(bool),
            typeof(RadioGroupItem),
            false,
            BindingMode.TwoWay,
            propertyChanged: OnIsSelectedChanged);

    public bool IsSelected
    {
        get => (bool)GetValue(IsSelectedProperty);
        set => SetValue(IsSelectedProperty, value);
    }

    /// <summary>
    /// The parent must be set before selection changes if it is to hear about them. While it is
    /// null, selecting the item only changes IsSelected.
    /// </summary>
    public IRadioGroup Parent { get; set; }

    /// <summary>
    /// The parent is notified only when the value becomes true. Because the callback runs only on a
    /// real change, setting true twice in a row notifies once. Deselecting an item is never
    /// reported.
    /// </summary>
    private static void OnIsSelectedChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is RadioGroupItem item && (bool)newValue)
        {
            item.Parent?.NotifySelectionChanged(item);
        }
    }

    public static readonly BindableProperty GroupNameProperty =
        BindableProperty.Create(
            nameof(GroupName),
            typeof(string),
            typeof(RadioGroupItem),
            string.Empty,
            BindingMode.TwoWay);

    public string GroupName
    {
        get => (string)GetValue(GroupNameProperty);
        set => SetValue(GroupNameProperty, value);
    }

    public static readonly BindableProperty HelpProperty =
        BindableProperty.Create(
            nameof(Help),
            typeof(string),
            typeof(RadioGroupItem),
            null,
            BindingMode.TwoWay,
            propertyChanged: (b, _, _) => ((RadioGroupItem)b).OnPropertyChanged(nameof(HasHelp)));

    public string Help
    {
        get => (string)GetValue(HelpProperty);
        set => SetValue(HelpProperty, value);
    }

    public static readonly BindableProperty ErrorMessageProperty =
        BindableProperty.Create(
            nameof(ErrorMessage),
            typeof(string),
            typeof(RadioGroupItem),
            null,
            BindingMode.TwoWay);

    public string ErrorMessage
    {
        get => (string)GetValue(ErrorMessageProperty);
        set => SetValue(ErrorMessageProperty, value);
    }

    public static readonly BindableProperty ErrorDialogMessageProperty =
        BindableProperty.Create(
            nameof(ErrorDialogMessage),
            typeof(string),
            typeof(RadioGroupItem),
            null,
            BindingMode.TwoWay);

    public string ErrorDialogMessage
    {
        get => (string)GetValue(ErrorDialogMessageProperty);
        set => SetValue(ErrorDialogMessageProperty, value);
    }

    public static readonly BindableProperty HasErrorProperty =
        BindableProperty.Create(
            nameof(HasError),
            typeof(bool),
            typeof(RadioGroupItem),
            false,
            BindingMode.TwoWay);

    public bool HasError
    {
        get => (bool)GetValue(HasErrorProperty);
        set => SetValue(HasErrorProperty, value);
    }

    /// <summary>
    /// The default of positive infinity puts no finite limit on the width until one is bound or
    /// set.
    /// </summary>
    public static readonly BindableProperty TextMaxWidthProperty =
        BindableProperty.Create(
            nameof(TextMaxWidth),
            typeof(double),
            typeof(RadioGroupItem),
            double.PositiveInfinity,
            BindingMode.TwoWay);

    public double TextMaxWidth
    {
        get => (double)GetValue(TextMaxWidthProperty);
        set => SetValue(TextMaxWidthProperty, value);
    }

    /// <summary>
    /// Items start visible, since the default is true.
    /// </summary>
    public static readonly BindableProperty IsVisibleProperty =
        BindableProperty.Create(
            nameof(IsVisible),
            typeof(bool),
            typeof(RadioGroupItem),
            true,
            BindingMode.TwoWay);

    public bool IsVisible
    {
        get => (bool)GetValue(IsVisibleProperty);
        set => SetValue(IsVisibleProperty, value);
    }

    /// <summary>
    /// Help that is whitespace-only counts as no help, which matches the guard in ShowHelpAsync.
    /// </summary>
    public bool HasHelp => !string.IsNullOrWhiteSpace(Help);

    private async Task ShowHelpAsync()
    {
        if (!string.IsNullOrWhiteSpace(Help))
        {
            await ShowAlertAsync(Help, IconType.Info);
        }
    }

    /// <summary>
    /// This shows ErrorDialogMessage, not ErrorMessage. If the dialog text is blank, the command
    /// does nothing, even when HasError is true.
    /// </summary>
    private async Task ShowErrorAsync()
    {
        if (!string.IsNullOrWhiteSpace(ErrorDialogMessage))
        {
            await ShowAlertAsync(ErrorDialogMessage, IconType.ExclamationCircle);
        }
    }

    private static async Task ShowAlertAsync(string message, IconType icon)
    {
        // The service is resolved again on every call. If any link in the chain is null, such as
        // no current application or a handler that has not been created yet, the alert is skipped
        // silently.
        var dialogService = Application.Current?.Handler?.MauiContext?.Services.GetService<IDialogService>();
        if (dialogService == null) return;

        await dialogService.ShowAlertAsync(message, CommonResources.OK, icon);
    }
}
