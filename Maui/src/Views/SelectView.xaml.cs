/*
 * Shared logic of a searchable dropdown. Items is the full list; BuildDisplayItems derives
 * DisplayItems from it, filtered by search text with popular keys first, and IsListVisible shows
 * or hides that list. Typing filters and opens the list, arrow keys move a highlight that Enter
 * commits, and row taps apply a selection. Losing focus commits the entry text, as free text or by
 * reverting to the selected value. Clearing sets SelectedItem to an item with empty key and value,
 * not null. isUpdating wraps changes the control makes itself so its own handlers ignore them.
 */
using System.Windows.Input;
using Maui.Abstraction;
using Maui.Models;
using Maui.Platforms.Windows.Helpers;
using Maui.Resources.Translations;
using Microsoft.UI.Xaml.Input;
using SharedInterface.Helpers;
using SharedInterface.Models;

namespace Maui.Views;

public partial class SelectView : ContentView
{
    /// <summary>
    /// Gap between input and popup, also kept from the window edges when measuring free space.
    /// </summary>
    private const double popupSpacing = 4d;
    /// <summary>
    /// Extra height allowed around the list for its border.
    /// </summary>
    private const double listBorderChrome = 2d;
    /// <summary>
    /// Row height used to estimate list content height in ApplyListHeight.
    /// </summary>
    private const double minRowHeight = 28d;
    /// <summary>
    /// Rows added to the native list per page.
    /// </summary>
    private const int pageSize = 100;
    /// <summary>
    /// The next page loads when this many rows remain past the visible ones.
    /// </summary>
    private const int remainingItemsThreshold = 20;
    /// <summary>
    /// Static so the same delegate instances can be removed and added again on section headers.
    /// </summary>
    private static readonly PointerEventHandler swallowPointer = (_, e) => e.Handled = true;
    private static readonly TappedEventHandler swallowTap = (_, e) => e.Handled = true;
    /// <summary>
    /// Native TextBox behind SearchEntry, swapped on each handler change.
    /// </summary>
    private Microsoft.UI.Xaml.Controls.TextBox? searchTextBox;
    /// <summary>
    /// Set when a read-only change arrives while the TextBox has focus; applied on LostFocus.
    /// </summary>
    private bool tabStopUpdatePending;
    private PointerEventHandler? searchTextBoxPointerReleasedHandler;

    public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(SelectView), string.Empty, BindingMode.OneWay);
    public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(SelectView), Maui.Resources.Translations.CommonResources.SelectOption, BindingMode.OneWay, propertyChanged: OnPlaceholderChanged);
    public static readonly BindableProperty EffectivePlaceholderProperty = BindableProperty.Create(nameof(EffectivePlaceholder), typeof(string), typeof(SelectView), SharedInterface.Resources.Translations.CommonResources.EnterData, BindingMode.OneWay);
    public static readonly BindableProperty HasItemsProperty = BindableProperty.Create(nameof(HasItems), typeof(bool), typeof(SelectView), false, BindingMode.OneWay);
    public static readonly BindableProperty ItemsProperty = BindableProperty.Create(nameof(Items), typeof(IReadOnlyList<SelectItem>), typeof(SelectView), null, BindingMode.OneWay, propertyChanged: OnItemsChanged);
    public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(SelectItem), typeof(SelectView), null, BindingMode.TwoWay, propertyChanged: OnSelectedItemChanged);
    public static readonly BindableProperty SearchTextProperty = BindableProperty.Create(nameof(SearchText), typeof(string), typeof(SelectView), null, BindingMode.OneWay);
    public static readonly BindableProperty DisplayItemsProperty = BindableProperty.Create(nameof(DisplayItems), typeof(IReadOnlyList<SelectItem>), typeof(SelectView), null, BindingMode.OneWay, propertyChanged: OnDisplayItemsChanged);
    public static readonly BindableProperty IsListVisibleProperty = BindableProperty.Create(nameof(IsListVisible), typeof(bool), typeof(SelectView), false, BindingMode.OneWay, propertyChanged: OnIsListVisibleChanged);
    public static readonly BindableProperty IsSearchEnabledProperty = BindableProperty.Create(nameof(IsSearchEnabled), typeof(bool), typeof(SelectView), true, BindingMode.OneWay);
    public static readonly BindableProperty HasErrorProperty = BindableProperty.Create(nameof(HasError), typeof(bool), typeof(SelectView), false, BindingMode.OneWay, propertyChanged: OnHasErrorChanged);
    public static readonly BindableProperty ErrorBackgroundColorProperty = BindableProperty.Create(nameof(ErrorBackgroundColor), typeof(Color), typeof(SelectView), null, BindingMode.OneWay, null, null, null, null, _ => DefaultErrorBackgroundColor());

    /// <summary>
    /// Computed per instance by the default value creator: the app resource
    /// WizardInputErrorBackgroundColor, or Transparent when it is missing.
    /// </summary>
    private static Color DefaultErrorBackgroundColor()
        => Application.Current?.Resources.TryGetValue("WizardInputErrorBackgroundColor", out var value) == true
            && value is Color color ? color : Colors.Transparent;
    public static readonly BindableProperty ErrorMessageProperty = BindableProperty.Create(nameof(ErrorMessage), typeof(string), typeof(SelectView), null, BindingMode.OneWay);
    public static readonly BindableProperty AllowFreeTextProperty = BindableProperty.Create(nameof(AllowFreeText), typeof(bool), typeof(SelectView), false, BindingMode.OneWay, propertyChanged: OnPlaceholderChanged);
    public static readonly BindableProperty HasHelpProperty = BindableProperty.Create(nameof(HasHelp), typeof(bool), typeof(SelectView), false, BindingMode.OneWay);
    public static readonly BindableProperty ShowHelpCommandProperty = BindableProperty.Create(nameof(ShowHelpCommand), typeof(ICommand), typeof(SelectView), null, BindingMode.OneWay);
    public static readonly BindableProperty ShowErrorCommandProperty = BindableProperty.Create(nameof(ShowErrorCommand), typeof(ICommand), typeof(SelectView), null, BindingMode.OneWay);
    public static readonly BindableProperty UnfocusedCommandProperty = BindableProperty.Create(nameof(UnfocusedCommand), typeof(ICommand), typeof(SelectView), null, BindingMode.OneWay);
    public static readonly BindableProperty ReturnCommandProperty = BindableProperty.Create(nameof(ReturnCommand), typeof(ICommand), typeof(SelectView), null, BindingMode.OneWay);

    public static readonly BindableProperty StretchProperty = BindableProperty.Create(
        nameof(Stretch),
        typeof(bool),
        typeof(SelectView),
        false,
        BindingMode.OneWay,
        propertyChanged: OnStretchChanged);

    public static readonly BindableProperty IsReadOnlyProperty = BindableProperty.Create(
        nameof(IsReadOnly),
        typeof(bool),
        typeof(SelectView),
        false,
        BindingMode.OneWay,
        propertyChanged: OnIsReadOnlyChanged);

    /// <summary>
    /// Both platform attach steps use named elements created by InitializeComponent, so they run
    /// after it.
    /// </summary>
    public SelectView()
    {
        InitializeComponent();
        Loaded += OnLoaded;
        AttachPlatformKeyboard();
        AttachPlatformList();
    }

    public bool AutoOpen
    {
        get => (bool)GetValue(AutoOpenProperty);
        set => SetValue(AutoOpenProperty, value);
    }

    public Style RowStyle
    {
        get => (Style)GetValue(RowStyleProperty);
        set => SetValue(RowStyleProperty, value);
    }

    public Style InputBorderStyle
    {
        get => (Style)GetValue(InputBorderStyleProperty);
        set => SetValue(InputBorderStyleProperty, value);
    }

    public Style EntryStyle
    {
        get => (Style)GetValue(EntryStyleProperty);
        set => SetValue(EntryStyleProperty, value);
    }

    public static readonly BindableProperty AutoOpenProperty = BindableProperty.Create(nameof(AutoOpen), typeof(bool), typeof(SelectView), true, BindingMode.OneWay);
    public static readonly BindableProperty RowStyleProperty = BindableProperty.Create(nameof(RowStyle), typeof(Style), typeof(SelectView), null, BindingMode.OneWay, propertyChanged: OnRowStyleChanged);
    public static readonly BindableProperty InputBorderStyleProperty = BindableProperty.Create(nameof(InputBorderStyle), typeof(Style), typeof(SelectView), null, BindingMode.OneWay, propertyChanged: OnInputBorderStyleChanged);
    public static readonly BindableProperty EntryStyleProperty = BindableProperty.Create(nameof(EntryStyle), typeof(Style), typeof(SelectView), null, BindingMode.OneWay, propertyChanged: OnEntryStyleChanged);

    /// <summary>
    /// A null style is ignored, so clearing RowStyle keeps the last applied style; the two handlers
    /// below behave the same.
    /// </summary>
    private static void OnRowStyleChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is SelectView view
            && newValue is Style style) view.InputRow.Style = style;
    }

    private static void OnInputBorderStyleChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is SelectView view
            && newValue is Style style) view.InputBorder.Style = style;
    }

    private static void OnEntryStyleChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is SelectView view
            && newValue is Style style) view.SearchEntry.Style = style;
    }

    public IReadOnlyCollection<string>? PopularKeys
    {
        get => (IReadOnlyCollection<string>?)GetValue(PopularKeysProperty);
        set => SetValue(PopularKeysProperty, value);
    }

    public OptionGroupHeaders? PopularHeaders
    {
        get => (OptionGroupHeaders?)GetValue(PopularHeadersProperty);
        set => SetValue(PopularHeadersProperty, value);
    }

    public static readonly BindableProperty PopularKeysProperty = BindableProperty.Create(
        nameof(PopularKeys),
        typeof(IReadOnlyCollection<string>),
        typeof(SelectView),
        null,
        BindingMode.OneWay,
        propertyChanged: OnPopularKeysChanged);

    public static readonly BindableProperty PopularHeadersProperty = BindableProperty.Create(
        nameof(PopularHeaders),
        typeof(OptionGroupHeaders),
        typeof(SelectView),
        null,
        BindingMode.OneWay,
        propertyChanged: OnPopularKeysChanged);

    /// <summary>
    /// Gates section headers and selected marks in BuildDisplayItems and MarkSelectedItem.
    /// </summary>
    private readonly bool showsSectionDivider = OperatingSystem.IsWindows();

    private static void OnPopularKeysChanged(BindableObject bindable, object oldValue, object newValue)
    {
        // The rebuild keeps the search filter only while the list is open; a closed list is
        // rebuilt unfiltered.
        if (bindable is SelectView view && view.Items != null)
        {
            view.DisplayItems = view.BuildDisplayItems(view.IsListVisible ? view.SearchText : null);
        }
    }

    public bool IsReadOnly
    {
        get => (bool)GetValue(IsReadOnlyProperty);
        set => SetValue(IsReadOnlyProperty, value);
    }

    public bool ShowErrorIcon
    {
        get => (bool)GetValue(ShowErrorIconProperty);
        set => SetValue(ShowErrorIconProperty, value);
    }

    public static readonly BindableProperty ShowErrorIconProperty = BindableProperty.Create(
        nameof(ShowErrorIcon),
        typeof(bool),
        typeof(SelectView),
        true,
        BindingMode.OneWay,
        propertyChanged: OnShowErrorIconChanged);

    private static void OnShowErrorIconChanged(BindableObject bindable, object oldValue, object newValue)
    {
        // Only hiding is handled: setting the property true again does not show the icon.
        if (bindable is SelectView view && !view.ShowErrorIcon)
            view.ErrorIcon.IsVisible = false;
    }

    private static void OnIsReadOnlyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is not SelectView view)
        {
            return;
        }

        view.ApplyPlatformTabStop();
    }

    private void ApplyPlatformTabStop()
    {
        if (searchTextBox is null)
        {
            return;
        }

        // A focused TextBox keeps its tab stop until OnSearchTextBoxLostFocus applies the change;
        // read-only views leave the tab order.
        var xamlRoot = searchTextBox.XamlRoot;
        if (xamlRoot is not null
            && Microsoft.UI.Xaml.Input.FocusManager.GetFocusedElement(xamlRoot) == searchTextBox)
        {
            tabStopUpdatePending = true;
            return;
        }

        searchTextBox.IsTabStop = !IsReadOnly;
    }

    public bool Stretch
    {
        get => (bool)GetValue(StretchProperty);
        set => SetValue(StretchProperty, value);
    }

    private static void OnStretchChanged(BindableObject bindable, object oldValue, object newValue)
    {
        // Only switching to true is handled; it sets fill options and clears fixed widths, and
        // setting false again leaves them as they are.
        if (bindable is SelectView sv && sv.Stretch)
        {
            sv.InputRow.HorizontalOptions = LayoutOptions.Fill;
            sv.InputBorder.HorizontalOptions = LayoutOptions.Fill;
            sv.InputBorder.WidthRequest = -1;
            sv.ListBorder.HorizontalOptions = LayoutOptions.Fill;
            sv.ListBorder.WidthRequest = -1;
        }
    }

    public string Title
    {
        get => (string)GetValue(TitleProperty);
        set => SetValue(TitleProperty, value);
    }

    public string Placeholder
    {
        get => (string)GetValue(PlaceholderProperty);
        set => SetValue(PlaceholderProperty, value);
    }

    public string EffectivePlaceholder
    {
        get => (string)GetValue(EffectivePlaceholderProperty);
        private set => SetValue(EffectivePlaceholderProperty, value);
    }

    public bool HasItems
    {
        get => (bool)GetValue(HasItemsProperty);
        private set => SetValue(HasItemsProperty, value);
    }

    public IReadOnlyList<SelectItem> Items
    {
        get => (IReadOnlyList<SelectItem>)GetValue(ItemsProperty);
        set => SetValue(ItemsProperty, value);
    }

    public SelectItem SelectedItem
    {
        get => (SelectItem)GetValue(SelectedItemProperty);
        set => SetValue(SelectedItemProperty, value);
    }

    public string SearchText
    {
        get => (string)GetValue(SearchTextProperty);
        set => SetValue(SearchTextProperty, value);
    }

    public IReadOnlyList<SelectItem> DisplayItems
    {
        get => (IReadOnlyList<SelectItem>)GetValue(DisplayItemsProperty);
        set => SetValue(DisplayItemsProperty, value);
    }

    public bool IsListVisible
    {
        get => (bool)GetValue(IsListVisibleProperty);
        set => SetValue(IsListVisibleProperty, value);
    }

    public bool IsSearchEnabled
    {
        get => (bool)GetValue(IsSearchEnabledProperty);
        set => SetValue(IsSearchEnabledProperty, value);
    }

    public Color ErrorBackgroundColor
    {
        get => (Color)GetValue(ErrorBackgroundColorProperty);
        set => SetValue(ErrorBackgroundColorProperty, value);
    }

    public bool HasError
    {
        get => (bool)GetValue(HasErrorProperty);
        set => SetValue(HasErrorProperty, value);
    }

    public string? ErrorMessage
    {
        get => (string?)GetValue(ErrorMessageProperty);
        set => SetValue(ErrorMessageProperty, value);
    }

    public bool AllowFreeText
    {
        get => (bool)GetValue(AllowFreeTextProperty);
        set => SetValue(AllowFreeTextProperty, value);
    }

    public bool HasHelp
    {
        get => (bool)GetValue(HasHelpProperty);
        set => SetValue(HasHelpProperty, value);
    }

    public ICommand? ShowHelpCommand
    {
        get => (ICommand?)GetValue(ShowHelpCommandProperty);
        set => SetValue(ShowHelpCommandProperty, value);
    }

    public ICommand? ShowErrorCommand
    {
        get => (ICommand?)GetValue(ShowErrorCommandProperty);
        set => SetValue(ShowErrorCommandProperty, value);
    }

    public ICommand? UnfocusedCommand
    {
        get => (ICommand?)GetValue(UnfocusedCommandProperty);
        set => SetValue(UnfocusedCommandProperty, value);
    }

    public ICommand? ReturnCommand
    {
        get => (ICommand?)GetValue(ReturnCommandProperty);
        set => SetValue(ReturnCommandProperty, value);
    }


    private static void OnHasErrorChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is not SelectView view)
        {
            return;
        }

        view.UpdateFocusState();
    }

    private static void OnIsListVisibleChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is not SelectView view)
        {
            return;
        }

        // On close the highlight and every hover flag are cleared, so no row shows as hovered or
        // highlighted when the list next opens.
        if (newValue is bool visible && !visible)
        {
            view.SetHighlightedItem(null);
            foreach (var item in view.DisplayItems ?? Array.Empty<SelectItem>())
            {
                item.IsHovered = false;
            }
        }

        view.OnPlatformListVisibilityChanged(newValue is bool visibleChanged && visibleChanged);
    }

    private void SetHighlightedItem(SelectItem? item)
    {
        if (highlightedItem is not null)
        {
            highlightedItem.IsHighlighted = false;
        }

        highlightedItem = item;

        if (highlightedItem is not null)
        {
            highlightedItem.IsHighlighted = true;
        }
    }

    private bool HasDisplayItems
    {
        get
        {
            var displayItems = DisplayItems;
            return displayItems is not null && displayItems.Count > 0;
        }
    }

    private static void OnDisplayItemsChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is SelectView view)
        {
            // A new list may not hold the old highlighted item, so the highlight is dropped before
            // the native list is refilled.
            view.SetHighlightedItem(null);
            view.OnPlatformDisplayItemsChanged();
        }

        // On iOS only, the list height follows the count: 52 per row, capped at 250, so 3 items
        // give 156.
        if (DeviceInfo.Platform != DevicePlatform.iOS || bindable is not SelectView v)
        {
            return;
        }

        var count = (newValue as IReadOnlyList<SelectItem>)?.Count ?? 0;
        var height = Math.Min(count * 52, 250);
        v.ItemsCollectionView.HeightRequest = height;
    }

    private static void OnPlaceholderChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is SelectView view)
        {
            view.UpdateEffectivePlaceholder();
        }
    }

    private void UpdateEffectivePlaceholder()
    {
        // With no items and no free text allowed, the generic enter-data prompt replaces
        // Placeholder.
        HasItems = Items != null && Items.Count > 0;
        EffectivePlaceholder = HasItems || AllowFreeText ? Placeholder : SharedInterface.Resources.Translations.CommonResources.EnterData;
    }

    private static void OnItemsChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is not SelectView sv)
        {
            return;
        }

        sv.UpdateEffectivePlaceholder();
        // If the user is searching in the open list when Items changes, the search text is kept
        // and isUpdating suppresses handlers; the deferred dispatch reopens the list if rows
        // remain, refocuses the entry and clears the flag. Otherwise the list is rebuilt
        // unfiltered, or set to null for a null Items.
        var keepFocused = sv.IsListVisible && sv.SearchEntry?.IsFocused == true;
        if (keepFocused)
        {
            sv.isUpdating = true;
        }
        sv.DisplayItems = newValue is IEnumerable<SelectItem>
            ? sv.BuildDisplayItems(keepFocused ? sv.SearchText : null)
            : null;
        if (keepFocused)
        {
            sv.Dispatcher.Dispatch(() =>
                {
                    sv.IsListVisible = sv.HasDisplayItems;
                    sv.SearchEntry?.Focus();
                    sv.isUpdating = false;
                });
        }
    }

    private static void OnSelectedItemChanged(BindableObject bindable, object oldValue, object newValue)
    {
        if (bindable is SelectView view)
        {
            view.MarkSelectedItem();
        }

        if (bindable is SelectView sView)
        {
            // The entry text follows a non-null selection. The prior isUpdating value is restored
            // rather than cleared, so a caller such as ApplySelectionAsync keeps its guard.
            if (newValue is SelectItem item)
            {
                var wasUpdating = sView.isUpdating;
                sView.isUpdating = true;
                sView.SearchText = item.Value;
                sView.isUpdating = wasUpdating;
            }
        }
    }

    private void OnItemTapped(object? sender, TappedEventArgs e)
    {
        // Row templates carry their SelectItem as BindingContext; the selection task is not
        // awaited.
        if (sender is BindableObject { BindingContext: SelectItem item })
        {
            _ = ApplySelectionAsync(item);
        }
    }

    private void OnItemPointerEntered(object? sender, Microsoft.Maui.Controls.PointerEventArgs e)
    {
        if (sender is BindableObject { BindingContext: SelectItem item })
        {
            item.IsHovered = true;
        }
    }

    private void OnItemPointerExited(object? sender, Microsoft.Maui.Controls.PointerEventArgs e)
    {
        if (sender is BindableObject { BindingContext: SelectItem item })
        {
            item.IsHovered = false;
        }
    }

    private void OnClearClicked(object? sender, EventArgs e)
    {
        isUpdating = true;
        SearchText = string.Empty;
        // Clearing opens the full list and refocuses the entry; isUpdating keeps
        // OnSearchTextChanged and OnEntryUnfocused from reacting to these steps.
        SelectedItem = new SelectItem { Key = string.Empty, Value = string.Empty };
        DisplayItems = BuildDisplayItems(null);
        IsListVisible = true;
        SearchEntry?.Focus();
        isUpdating = false;
    }

    private async void OnSearchFocused(object? sender, FocusEventArgs e)
    {
        UpdateFocusState();

        // A chevron tap that already opened the list sets this flag; consuming it here avoids a
        // second open.
        if (skipNextFocusOpen)
        {
            skipNextFocusOpen = false;
            return;
        }

        // Auto-open needs a loaded, editable view with items; the list opens filtered by the
        // current text and stays closed if nothing matches.
        if (IsReadOnly || !AutoOpen || !isReady || Items == null || Items.Count == 0)
        {
            return;
        }

        ApplyFilter(SearchText);
        IsListVisible = HasDisplayItems;
        OnPlatformListOpened();
    }

    private async Task ScrollDropdownIntoViewAsync()
    {
        try
        {
            // Let layout update after state changes
            await Task.Yield();
            await Task.Delay(250);

            var scrollView = FindAncestorScrollView();
            if (scrollView == null)
            {
                return;
            }

            var mauiContext = Handler?.MauiContext;
            // The target comes from IKeyboardScrollService in the handler's services; without a
            // handler or service nothing scrolls, and moves of 5 or less are skipped.
            var targetY = mauiContext?.Services.GetService<IKeyboardScrollService>()
                ?.CalculateScrollTarget(this, scrollView);

            if (targetY.HasValue && Math.Abs(targetY.Value - scrollView.ScrollY) > 5)
            {
                await scrollView.ScrollToAsync(0, targetY.Value, false);
            }
        }
        catch (Exception)
        {
            // Scrolling is a nice-to-have, don't crash on failure
        }
    }

    private ScrollView? FindAncestorScrollView()
    {
        // Returns the nearest ScrollView up the Parent chain, or null.
        Element? current = Parent;
        while (current != null)
        {
            if (current is ScrollView sv)
            {
                return sv;
            }

            current = current.Parent;
        }

        return null;
    }

    private void OnSearchTextChanged(object? sender, TextChangedEventArgs e)
    {
        // Changes the control makes itself, and those before load, are ignored; with AutoOpen off,
        // typing only closes the list.
        if (isUpdating || !isReady)
        {
            return;
        }

        if (!AutoOpen)
        {
            IsListVisible = false;
            return;
        }

        var text = e.NewTextValue?.Trim() ?? string.Empty;
        if (string.IsNullOrWhiteSpace(text))
        {
            // Cleared text shows the full list, opens it if the entry is focused, and resets a
            // non-empty selection under isUpdating so the resulting SearchText change is not
            // handled again.
            DisplayItems = BuildDisplayItems(null);
            if (Items != null && Items.Count > 0 && SearchEntry?.IsFocused == true)
            {
                IsListVisible = true;
            }

            if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.Key))
            {
                isUpdating = true;
                SelectedItem = new SelectItem { Key = string.Empty, Value = string.Empty };
                isUpdating = false;
            }
            return;
        }

        // Without items or with search disabled, typed text leaves the list unchanged; otherwise
        // the list opens only if the filter leaves rows.
        if (Items == null || Items.Count == 0 || !IsSearchEnabled)
        {
            return;
        }

        DisplayItems = BuildDisplayItems(text);
        IsListVisible = HasDisplayItems;
    }

    private async void OnSelectionChanged(object? sender, SelectionChangedEventArgs e)
    {
        if (isUpdating)
        {
            return;
        }

        if (e.CurrentSelection.Count == 0 || e.CurrentSelection[0] is not SelectItem selectedItem)
        {
            return;
        }

        // While the list is open, a selected object that is not one of the displayed items by
        // reference is ignored.
        if (IsListVisible && DisplayItems?.Any(item => ReferenceEquals(item, selectedItem)) != true)
        {
            return;
        }

        await ApplySelectionAsync(selectedItem);
    }

    private async Task ApplySelectionAsync(SelectItem selectedItem)
    {
        // isUpdating spans the whole sequence, so the text change, the closing of the list and any
        // focus loss skip their usual handling.
        isUpdating = true;

        SelectedItem = selectedItem;
        SearchText = selectedItem.Value;
        await MainThread.InvokeOnMainThreadAsync(async () =>
        {
            // The one-millisecond delay moves the caret after the entry has taken the new text,
            // placing it at the end with nothing selected.
            await Task.Delay(1);
            SearchEntry.CursorPosition = SearchEntry.Text?.Length ?? 0;
            SearchEntry.SelectionLength = 0;
        });

        IsListVisible = false;
        OnPlatformSelectionApplied();
        isUpdating = false;
    }

    private void MoveHighlight(int delta)
    {
        if (Items == null || Items.Count == 0)
        {
            return;
        }

        // Arrow keys open a closed list first, filtered by the current text.
        if (!IsListVisible)
        {
            ApplyFilter(SearchText);
            IsListVisible = HasDisplayItems;
        }

        var items = DisplayItems;
        if (items == null || items.Count == 0)
        {
            return;
        }

        // Example with 5 rows: with no highlight, Down goes to 0 and Up to 4; from 4, Down gives
        // (4+1+5)%5 = 0; from 0, Up gives (0-1+5)%5 = 4, so the highlight wraps.
        var currentIndex = -1;
        for (var i = 0; i < items.Count; i++)
        {
            if (ReferenceEquals(items[i], highlightedItem))
            {
                currentIndex = i;
                break;
            }
        }

        if (currentIndex < 0)
        {
            currentIndex = delta > 0 ? 0 : items.Count - 1;
        }
        else
        {
            currentIndex = (currentIndex + delta + items.Count) % items.Count;
        }

        SetHighlightedItem(items[currentIndex]);
        // The native list may hold only some pages, so the target row is loaded before scrolling
        // to it.
        EnsurePlatformItemLoaded(currentIndex);
        ItemsCollectionView.ScrollTo(items[currentIndex], position: ScrollToPosition.MakeVisible, animate: false);
    }

    private bool CommitHighlightedItem()
    {
        // Returns whether Enter made a selection; if not, the key continues to the entry's normal
        // completion.
        if (!IsListVisible || highlightedItem is null)
        {
            return false;
        }

        // Set before selecting, so the entry's completion for the same Enter skips ReturnCommand.
        skipNextReturnCommand = true;
        _ = ApplySelectionAsync(highlightedItem);
        return true;
    }

    private void OnEntryUnfocused(object? sender, FocusEventArgs e)
    {
        // Focus visuals update even while isUpdating, which only skips the commit and
        // UnfocusedCommand.
        UpdateFocusState();

        if (isUpdating)
        {
            return;
        }

        IsListVisible = false;
        CommitEntryText();

        UnfocusedCommand?.Execute(null);
    }

    private void UpdateFocusState()
    {
        global::Maui.Helpers.InputFocusStates.Apply(InputBorder, SearchEntry.IsFocused, HasError);
    }

    /// <summary>
    /// Lets a host close the list and commit typed text without waiting for focus loss.
    /// </summary>
    public void CommitPending()
    {
        IsListVisible = false;
        CommitEntryText();
    }

    private void CommitEntryText()
    {
        var currentEntryText = SearchEntry?.Text ?? string.Empty;

        // Blank text clears the selection to an item with empty key and value.
        if (string.IsNullOrWhiteSpace(currentEntryText))
        {
            SelectedItem = new SelectItem { Key = string.Empty, Value = string.Empty };
            return;
        }

        if (AllowFreeText)
        {
            // Free text first looks for an item whose Value or Key equals the text ignoring case,
            // so typed abc matches Value ABC; else a new item uses the text as key and value.
            // Without free text, unselected typing is replaced by the selected value, or emptied
            // when nothing is selected.
            var matchedItem = Items?.FirstOrDefault(i =>
                i.Value.Equals(currentEntryText, StringComparison.OrdinalIgnoreCase) ||
                i.Key.Equals(currentEntryText, StringComparison.OrdinalIgnoreCase));

            SelectedItem = matchedItem ?? new SelectItem { Key = currentEntryText, Value = currentEntryText };
        }
        else
        {
            SearchText = SelectedItem?.Value ?? string.Empty;
        }
    }

    private void OnEntryCompleted(object? sender, EventArgs e)
    {
        IsListVisible = false;
        OnPlatformEntryCompleted();

        if (skipNextReturnCommand)
        {
            skipNextReturnCommand = false;
            return;
        }

        if (ReturnCommand?.CanExecute(null) == true)
        {
            ReturnCommand.Execute(null);
        }
    }

    private void OnGridTapped(object? sender, TappedEventArgs e)
    {
        // Position relative to the chevron container; inside means 0 to Width and 0 to Height, and
        // a null position counts as outside.
        var position = e.GetPosition(ChevronContainer);
        var isOnChevron = position is { } point &&
            point.X >= 0 && point.X <= ChevronContainer.Width &&
            point.Y >= 0 && point.Y <= ChevronContainer.Height;
        OnPlatformGridTapped(isOnChevron);
    }

    private void OnPlatformGridTapped(bool onChevron)
    {
        if (IsReadOnly || Items == null || Items.Count == 0)
        {
            return;
        }

        // With search on, only the chevron toggles the list; other grid taps do nothing here. A
        // tap while the list is open closes it.
        if (IsSearchEnabled && !onChevron)
        {
            return;
        }

        if (IsListVisible)
        {
            IsListVisible = false;
            return;
        }

        // When opening also focuses the entry, skipNextFocusOpen stops OnSearchFocused from
        // opening again; if Focus fails no focus event follows, so the flag is reset. The list
        // opens unfiltered.
        if (IsSearchEnabled && SearchEntry?.IsFocused == false)
        {
            skipNextFocusOpen = true;
            if (!SearchEntry.Focus()) skipNextFocusOpen = false;
        }
        DisplayItems = BuildDisplayItems(null);
        IsListVisible = true;
    }

    /// <summary>
    /// Without items only free-text views take focus; with search off the full list toggles;
    /// otherwise focusing the entry lets OnSearchFocused open it.
    /// </summary>
    private void ToggleOrFocusFromTap()
    {
        if (IsReadOnly)
        {
            return;
        }

        if (Items == null || Items.Count == 0)
        {
            if (AllowFreeText)
            {
                SearchEntry?.Focus();
            }

            return;
        }

        if (!IsSearchEnabled)
        {
            DisplayItems = BuildDisplayItems(null);
            IsListVisible = !IsListVisible;
            return;
        }

        SearchEntry?.Focus();
    }

    private void ApplyFilter(string? searchText)
    {
        // With search disabled the list always shows all items.
        DisplayItems = BuildDisplayItems(IsSearchEnabled ? searchText : null);
    }

    private void MarkSelectedItem()
    {
        // Marks are refreshed on every item of Items, not only displayed ones; an empty key marks
        // none.
        if (!showsSectionDivider || Items == null)
        {
            return;
        }

        var key = SelectedItem?.Key;
        foreach (var item in Items)
        {
            item.IsSelectedMarked = !string.IsNullOrEmpty(key) && item.Key == key;
        }
    }

    private IReadOnlyList<SelectItem> BuildDisplayItems(string? searchText)
    {
        if (Items == null)
        {
            return Array.Empty<SelectItem>();
        }

        // SelectItem objects are shared between builds, so section flags from the previous build
        // are cleared on every item first.
        foreach (var item in Items)
        {
            item.IsSectionStart = false;
            item.SectionHeader = null;
            item.SectionHint = null;
            item.SectionIconSource = null;
            item.IsPopular = false;
            item.IsRestHeader = false;
        }

        MarkSelectedItem();

        searchText = searchText?.Trim() ?? string.Empty;
        // Matching is a case-insensitive substring test on Value or Key; blank text matches
        // everything.
        Func<SelectItem, bool> matches = string.IsNullOrWhiteSpace(searchText)
            ? _ => true
            : item => item.Value.Contains(searchText, StringComparison.OrdinalIgnoreCase)
                || item.Key.Contains(searchText, StringComparison.OrdinalIgnoreCase);

        if (PopularKeys is { Count: > 0 })
        {
            // Popular rows follow PopularKeys order with duplicates and unknown keys dropped; the
            // rest keep Items order. Example: Items A, B, C, D and PopularKeys C, A, C, X give C,
            // A then B, D, each part filtered separately.
            var popular = PopularKeys
                .Distinct()
                .Select(key => Items.FirstOrDefault(i => i.Key == key))
                .OfType<SelectItem>()
                .Where(matches)
                .ToList();

            var rest = Items
                .Where(item => !PopularKeys.Contains(item.Key))
                .Where(matches)
                .ToList();

            if (showsSectionDivider && popular.Count > 0)
            {
                var headers = PopularHeaders;
                // With headers, the first popular row gets the popular header and optional icon,
                // all popular rows are flagged, and the first remaining row gets the rest header
                // and hint; without headers only a divider starts the rest.
                if (headers is not null)
                {
                    popular[0].SectionHeader = headers.Popular;
                    popular[0].SectionIconSource = headers.Icon == ApplicationLogic.Enums.IconType.None ? null : IconView.GetIconPath(headers.Icon) + ".png";
                    foreach (var item in popular)
                    {
                        item.IsPopular = true;
                    }

                    if (rest.Count > 0)
                    {
                        rest[0].SectionHeader = headers.Rest;
                        rest[0].SectionHint = OptionGroupHeaders.RestHint;
                        rest[0].IsSectionStart = true;
                        rest[0].IsRestHeader = true;
                    }
                }
                else if (popular.Count > 0 && rest.Count > 0)
                {
                    rest[0].IsSectionStart = true;
                }
            }

            return [.. popular, .. rest];
        }

        return Items.Where(matches).ToList();
    }

    private void OnSectionHeaderHandlerChanged(object? sender, EventArgs e)
    {
        if (sender is Microsoft.Maui.Controls.View header)
        {
            AttachPlatformSectionHeader(header);
        }
    }

    private void OnLoaded(object? sender, EventArgs e)
    {
        // isReady turns true one dispatcher pass after Loaded, so focus and text events from
        // initial setup do not open the list.
        Loaded -= OnLoaded;

        Dispatcher.Dispatch(() =>
        {
            isReady = true;
        });
    }

    private void OnSearchEntryHandlerChanged(object? sender, EventArgs e)
    {
        if (searchTextBox is not null)
        {
            // Handlers move from the previous native TextBox to the new one, then the tab-stop
            // rule is applied to it.
            searchTextBox.PreviewKeyDown -= OnSearchKeyDown;
            searchTextBox.LostFocus -= OnSearchTextBoxLostFocus;
            searchTextBox.RemoveHandler(Microsoft.UI.Xaml.UIElement.PointerReleasedEvent, searchTextBoxPointerReleasedHandler);
        }

        searchTextBox = SearchEntry.Handler?.PlatformView as Microsoft.UI.Xaml.Controls.TextBox;

        if (searchTextBox is not null)
        {
            searchTextBox.PreviewKeyDown += OnSearchKeyDown;
            searchTextBox.LostFocus += OnSearchTextBoxLostFocus;
            // handledEventsToo is true because the TextBox handles its own pointer events and
            // would otherwise hide this release.
            searchTextBox.AddHandler(Microsoft.UI.Xaml.UIElement.PointerReleasedEvent, searchTextBoxPointerReleasedHandler, true);
        }

        ApplyPlatformTabStop();
    }

    private void OnSearchTextBoxPointerReleased(
        object sender,
        Microsoft.UI.Xaml.Input.PointerRoutedEventArgs e)
    {
        // A click inside an already focused entry raises no focus event, so this opens the list
        // under the same conditions as OnSearchFocused, leaving an open list alone.
        if (IsReadOnly || !AutoOpen || IsListVisible || !isReady || Items == null || Items.Count == 0)
        {
            return;
        }

        ApplyFilter(SearchText);
        IsListVisible = HasDisplayItems;
    }

    private void OnSearchTextBoxLostFocus(
        object sender,
        Microsoft.UI.Xaml.RoutedEventArgs e)
    {
        if (!tabStopUpdatePending || searchTextBox is null)
        {
            return;
        }

        tabStopUpdatePending = false;
        searchTextBox.IsTabStop = !IsReadOnly;
    }

    private void OnSearchKeyDown(object? sender, Microsoft.UI.Xaml.Input.KeyRoutedEventArgs e)
    {
        // PreviewKeyDown sees keys before the TextBox, so handling Up and Down keeps them from
        // moving the caret. Enter is marked handled only when it selected a highlighted item;
        // Escape closes the list.
        switch (e.Key)
        {
            case Windows.System.VirtualKey.Down:
                MoveHighlight(1);
                e.Handled = true;
                break;
            case Windows.System.VirtualKey.Up:
                MoveHighlight(-1);
                e.Handled = true;
                break;
            case Windows.System.VirtualKey.Enter:
                e.Handled = CommitHighlightedItem();
                break;
            case Windows.System.VirtualKey.Escape:
                IsListVisible = false;
                e.Handled = true;
                break;
        }
    }
}
