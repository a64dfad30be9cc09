/*
 * Declares the bindable properties of a wizard question field view and the tap handlers for its
 * help popup and full-option-list popup. Popular markers are set on the dropdown items once,
 * either at construction or when the popular headers change, and only if the popular keys are
 * already set. Both handlers read their data from the view model in BindingContext and not from
 * these properties.
 */
using System.Collections.ObjectModel;
using Maui.Models;
using Maui.ViewModels.Wizard;
using SharedInterface.Helpers;
using SharedInterface.Models;

namespace Maui.Views.WizardSteps;

public partial class QuestionFieldView : ContentView
{
	public static readonly BindableProperty FieldLabelProperty = BindableProperty.Create(
		nameof(FieldLabel),
		typeof(string),
		typeof(QuestionFieldView));

	public static readonly BindableProperty DisplayValueProperty = BindableProperty.Create(
		nameof(DisplayValue),
		typeof(string),
		typeof(QuestionFieldView));

	public static readonly BindableProperty DropdownOptionsProperty = BindableProperty.Create(
		nameof(DropdownOptions),
		typeof(ObservableCollection<SelectItem>),
		typeof(QuestionFieldView));

	public static readonly BindableProperty PopularOptionKeysProperty = BindableProperty.Create(
		nameof(PopularOptionKeys),
		typeof(IReadOnlyCollection<string>),
		typeof(QuestionFieldView));

	/// <summary>
	/// Only a change here runs the marking step; changing PopularOptionKeys alone does nothing, so
	/// the keys must be set before the headers for the marks to apply.
	/// </summary>
	public static readonly BindableProperty PopularOptionHeadersProperty = BindableProperty.Create(
		nameof(PopularOptionHeaders),
		typeof(OptionGroupHeaders),
		typeof(QuestionFieldView),
		propertyChanged: (bindable, _, _) => ((QuestionFieldView)bindable).EnsurePopularMarkersLoaded());

	/// <summary>
	/// This becomes true after the first pass that had non-null keys, so later changes to the keys
	/// or options never re-mark items.
	/// </summary>
	private bool _popularMarkersLoaded;

	public string FieldLabel
	{
		get => (string)GetValue(FieldLabelProperty);
		set => SetValue(FieldLabelProperty, value);
	}

	public string DisplayValue
	{
		get => (string)GetValue(DisplayValueProperty);
		set => SetValue(DisplayValueProperty, value);
	}

	public ObservableCollection<SelectItem>? DropdownOptions
	{
		get => (ObservableCollection<SelectItem>?)GetValue(DropdownOptionsProperty);
		set => SetValue(DropdownOptionsProperty, value);
	}

	public IReadOnlyCollection<string>? PopularOptionKeys
	{
		get => (IReadOnlyCollection<string>?)GetValue(PopularOptionKeysProperty);
		set => SetValue(PopularOptionKeysProperty, value);
	}

	public OptionGroupHeaders? PopularOptionHeaders
	{
		get => (OptionGroupHeaders?)GetValue(PopularOptionHeadersProperty);
		set => SetValue(PopularOptionHeadersProperty, value);
	}

	public QuestionFieldView()
	{
		InitializeComponent();
		EnsurePopularMarkersLoaded();
	}

	private void EnsurePopularMarkersLoaded()
	{
		// With null keys the flag stays false, so a later header change can retry. An empty key
		// set still counts as loaded and clears every mark.
		if (_popularMarkersLoaded || PopularOptionKeys is null)
			return;

		// Only OptionListItemViewModel entries are marked. For example, keys {"A"} and items "A"
		// and "B" leave only "A" popular. Null options still set the flag.
		foreach (var item in DropdownOptions?.OfType<OptionListItemViewModel>() ?? [])
			item.IsPopular = PopularOptionKeys.Contains(item.Value);

		_popularMarkersLoaded = true;
	}

	private async void OnMoreInfoTapped(object? sender, TappedEventArgs e)
	{
		if (BindingContext is not QuestionFieldViewModel viewModel || sender is not Label label)
			return;

		// The tapped label is passed to the popup as its anchor.
		await Themes.Popup.InfoText(label, viewModel.Field?.Label ?? string.Empty, viewModel.HasHelp, null);
	}

	private async void OnShowFullListTapped(object? sender, TappedEventArgs e)
	{
		if (BindingContext is not QuestionFieldViewModel { DropdownOptions: not null } viewModel)
			return;

		// The selected row is cast back to SelectItem and assigned to the view model, so all rows
		// must be SelectItem instances.
		await Themes.Popup.ShowPopupAsync(
			itemsSource: viewModel.DropdownOptions,
			title: viewModel.Field?.Label ?? string.Empty,
			dataTemplate: typeof(OptionListRow),
			onItemSelected: item => viewModel.SelectedOption = (SelectItem)item,
			onDismissed: null,
			onListCreated: list =>
			{
				PopularListHelper.ApplyGroupHeaders(list, viewModel.PopularOptionHeaders);
				PopularListHelper.ScrollToFirstPopularItem(list);
			});
	}
}
