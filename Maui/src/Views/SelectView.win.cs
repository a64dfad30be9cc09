/*
 * Shows the dropdown list on Windows in a WinUI Popup instead of inside the view's own grid, and
 * fills it from a paged ObservableCollection. AttachPlatformList takes ListBorder out of Root, and
 * each IsListVisible change opens or closes the popup. While the popup is open, anchor layout
 * passes and ancestor scrolling keep placing it below or above InputBorder. Each new DisplayItems
 * list resets pagedItems to one page, or to enough rows to include the selected item. More rows
 * are appended as the list nears its end or as the keyboard highlight moves past them. The popup
 * is created once, on first use, and prewarmed after load.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using Maui.Models;
using Maui.Platforms.Windows.Helpers;
using Microsoft.Maui.Platform;

namespace Maui.Views;

public partial class SelectView
{
    /// <summary>
    /// Smallest height the list may shrink to when neither side of the input has room.
    /// </summary>
    private const double itemHeight = 52d;
    /// <summary>
    /// Cap on list height, and also the space below the input under which opening upward is
    /// considered.
    /// </summary>
    private const double maxDropdownHeight = 250d;
    /// <summary>
    /// Raised while the control changes its own SelectedItem, SearchText, DisplayItems or
    /// visibility, so the text, selection and unfocus handlers skip side effects of those changes.
    /// </summary>
    private bool isUpdating;
    /// <summary>
    /// Stays false until one dispatcher pass after Loaded; until then, focus and text events never
    /// open the list.
    /// </summary>
    private bool isReady;
    /// <summary>
    /// Set when Enter committed a highlighted item, so the next OnEntryCompleted skips
    /// ReturnCommand once.
    /// </summary>
    private bool skipNextReturnCommand;
    /// <summary>
    /// Set when a chevron tap opens the list and focuses the entry itself, so OnSearchFocused does
    /// not open it again.
    /// </summary>
    private bool skipNextFocusOpen;
    /// <summary>
    /// Keyboard-highlighted item, compared by reference against DisplayItems.
    /// </summary>
    private SelectItem? highlightedItem;
    private Microsoft.UI.Xaml.Controls.Primitives.Popup? listPopup;
    private Microsoft.UI.Xaml.FrameworkElement? listPlatformView;
    private Microsoft.Maui.Controls.ScrollView? trackedScrollView;
    /// <summary>
    /// What the CollectionView actually shows: a prefix of DisplayItems that grows page by page,
    /// replaced rather than cleared when DisplayItems changes.
    /// </summary>
    private ObservableCollection<SelectItem> pagedItems = [];

    private void AttachPlatformKeyboard()
    {
        // Kept in a field so OnSearchEntryHandlerChanged can remove the same delegate instance it
        // added to an earlier native TextBox.
        searchTextBoxPointerReleasedHandler = OnSearchTextBoxPointerReleased;
        SearchEntry.HandlerChanged += OnSearchEntryHandlerChanged;
    }

    private void AttachPlatformList()
    {
        // The XAML bindings of both icons are dropped for fixed values: here the clear icon never
        // shows and the chevron always does.
        ClearIcon.RemoveBinding(IsVisibleProperty);
        ClearIcon.IsVisible = false;

        ChevronIcon.RemoveBinding(IsVisibleProperty);
        ChevronIcon.IsVisible = true;

        InputBorder.HandlerChanged += OnInputBorderHandlerChanged;
        ItemsCollectionView.HandlerChanged += OnItemsCollectionViewHandlerChanged;
        // ListBorder leaves the grid so its native view can become the Popup child in
        // EnsureListPopup; setting Parent keeps it a child of this view, and its visibility now
        // follows IsListVisible.
        Root.Children.Remove(ListBorder);
        ListBorder.Parent = this;
        ListBorder.SetBinding(IsVisibleProperty, new Binding(nameof(IsListVisible), source: this));
        // ItemsSource is assigned in code from pagedItems, so only loaded pages reach the list;
        // KeepScrollOffset keeps appends from moving the scroll position, and nearing the end
        // loads another page.
        ItemsCollectionView.RemoveBinding(ItemsView.ItemsSourceProperty);
        ItemsCollectionView.ItemsUpdatingScrollMode = ItemsUpdatingScrollMode.KeepScrollOffset;
        ItemsCollectionView.RemainingItemsThreshold = remainingItemsThreshold;
        ItemsCollectionView.RemainingItemsThresholdReached += (_, _) => LoadMoreItems(0);
        ItemsCollectionView.SetBinding(
            SelectableItemsView.SelectedItemProperty,
            new Binding(nameof(SelectedItem), BindingMode.TwoWay, source: this));
        Loaded += OnLoadedForPrewarm;
        Unloaded += (_, _) => CloseListPopup();
    }

    private void OnPlatformListVisibilityChanged(bool visible)
    {
        if (visible)
        {
            OpenListPopup();
            return;
        }

        CloseListPopup();
    }

    private void OnPlatformListOpened()
    {
    }

    private void OnPlatformSelectionApplied()
    {
    }

    private void OnPlatformEntryCompleted()
    {
        CommitEntryText();
    }

    private void AttachPlatformSectionHeader(Microsoft.Maui.Controls.View header)
    {
        if (header.Handler?.PlatformView is not Microsoft.UI.Xaml.UIElement platformView)
        {
            return;
        }

        platformView.RemoveHandler(Microsoft.UI.Xaml.UIElement.PointerPressedEvent, swallowPointer);
        platformView.RemoveHandler(Microsoft.UI.Xaml.UIElement.PointerReleasedEvent, swallowPointer);
        platformView.RemoveHandler(Microsoft.UI.Xaml.UIElement.TappedEvent, swallowTap);
        platformView.AddHandler(Microsoft.UI.Xaml.UIElement.PointerPressedEvent, swallowPointer, false);
        platformView.AddHandler(Microsoft.UI.Xaml.UIElement.PointerReleasedEvent, swallowPointer, false);
        platformView.AddHandler(Microsoft.UI.Xaml.UIElement.TappedEvent, swallowTap, false);
    }

    private void OnPlatformDisplayItemsChanged()
    {
        // A finite MaximumHeightRequest comes from UpdateListPopupPlacement for the current
        // position; before any placement the 250 cap applies.
        var maxHeight = double.IsFinite(ItemsCollectionView.MaximumHeightRequest)
            ? ItemsCollectionView.MaximumHeightRequest
            : maxDropdownHeight;
        ApplyListHeight(maxHeight);

        var items = DisplayItems ?? Array.Empty<SelectItem>();
        // The first page is widened to reach the selected item. Example: 500 items with the
        // selection at index 149 give max(100, 150) = 150 rows; with no selection SelectedIndex is
        // -1 and 100 rows load.
        var count = Math.Min(items.Count, Math.Max(pageSize, SelectedIndex(items) + 1));
        pagedItems = new ObservableCollection<SelectItem>(items.Take(count));
        ItemsCollectionView.ItemsSource = pagedItems;
    }

    private void EnsurePlatformItemLoaded(int index)
    {
        // index + 1 rows must be loaded for the item at index to exist in pagedItems before
        // MoveHighlight scrolls to it.
        LoadMoreItems(index + 1);
    }

    private void OnItemsCollectionViewHandlerChanged(object? sender, EventArgs e)
    {
        if (ItemsCollectionView.Handler?.PlatformView is not Microsoft.UI.Xaml.FrameworkElement platformView)
        {
            return;
        }

        // Hides the WinUI selection indicator in every state; if the app defines SelectHoverColor,
        // that color replaces the hover and pressed row backgrounds.
        var transparentBrush = new Microsoft.UI.Xaml.Media.SolidColorBrush(Microsoft.UI.Colors.Transparent);
        platformView.Resources["ListViewItemSelectionIndicatorBrush"] = transparentBrush;
        platformView.Resources["ListViewItemSelectionIndicatorPointerOverBrush"] = transparentBrush;
        platformView.Resources["ListViewItemSelectionIndicatorPressedBrush"] = transparentBrush;
        platformView.Resources["ListViewItemSelectionIndicatorDisabledBrush"] = transparentBrush;

        if (Application.Current?.Resources.TryGetValue("SelectHoverColor", out var hoverValue) == true
            && hoverValue is Color hoverColor)
        {
            var hoverBrush = new Microsoft.UI.Xaml.Media.SolidColorBrush(hoverColor.ToWindowsColor());
            platformView.Resources["ListViewItemBackgroundPointerOver"] = hoverBrush;
            platformView.Resources["ListViewItemBackgroundPressed"] = hoverBrush;
        }
    }

    private void OnInputBorderHandlerChanged(object? sender, EventArgs e)
    {
        if (InputBorder.Handler?.PlatformView is Microsoft.UI.Xaml.UIElement platformView)
        {
            PointerCursor.Apply(platformView);
        }
    }

    /// <summary>
    /// Creates the native list view and the Popup on first use and reuses them afterwards. It
    /// returns false while the view has no handler context or the search TextBox has no XamlRoot;
    /// true guarantees both fields are set. Light dismiss is off, so only IsListVisible closes the
    /// popup.
    /// </summary>
    [MemberNotNullWhen(true, nameof(listPopup), nameof(listPlatformView))]
    private bool EnsureListPopup()
    {
        var mauiContext = Handler?.MauiContext;
        if (mauiContext is null || searchTextBox?.XamlRoot is not Microsoft.UI.Xaml.XamlRoot xamlRoot)
        {
            return false;
        }

        listPlatformView ??= ListBorder.ToPlatform(mauiContext);
        listPopup ??= new Microsoft.UI.Xaml.Controls.Primitives.Popup
        {
            XamlRoot = xamlRoot,
            IsLightDismissEnabled = false,
            Child = listPlatformView
        };
        return true;
    }

    private void OnLoadedForPrewarm(object? sender, EventArgs e)
    {
        // Unsubscribed at once so prewarming runs only after the first load, at low dispatcher
        // priority.
        Loaded -= OnLoadedForPrewarm;
        searchTextBox?.DispatcherQueue.TryEnqueue(
            Microsoft.UI.Dispatching.DispatcherQueuePriority.Low,
            PrewarmListPopup);
    }

    private void PrewarmListPopup()
    {
        if (listPopup is not null || IsListVisible || Items is not { Count: > 0 })
        {
            return;
        }

        if (!EnsureListPopup())
        {
            return;
        }

        // Opens the popup transparent, not hit-testable and 10000 units off screen, forces a
        // layout pass, then closes it and restores the saved state, so the first real open finds
        // the list already built and measured.
        var visibility = listPlatformView.Visibility;
        listPlatformView.Opacity = 0;
        listPlatformView.IsHitTestVisible = false;
        listPlatformView.Visibility = Microsoft.UI.Xaml.Visibility.Visible;
        UpdateListPopupPlacement();
        listPopup.HorizontalOffset = -10000;
        listPopup.VerticalOffset = -10000;
        listPopup.IsOpen = true;
        listPlatformView.UpdateLayout();
        listPopup.IsOpen = false;
        listPlatformView.Visibility = visibility;
        listPlatformView.IsHitTestVisible = true;
        listPlatformView.Opacity = 1;
    }

    private void OpenListPopup()
    {
        if (!EnsureListPopup())
        {
            return;
        }

        UpdateListPopupPlacement();
        listPopup.IsOpen = true;

        // While open, every anchor layout pass and every scroll of the nearest ancestor ScrollView
        // recomputes placement; CloseListPopup removes both subscriptions.
        if (InputBorder.Handler?.PlatformView is Microsoft.UI.Xaml.FrameworkElement anchor)
        {
            anchor.LayoutUpdated += OnAnchorLayoutUpdated;
        }

        trackedScrollView = FindAncestorScrollView();
        if (trackedScrollView is not null)
        {
            trackedScrollView.Scrolled += OnAncestorScrolled;
        }
    }

    private void CloseListPopup()
    {
        if (InputBorder.Handler?.PlatformView is Microsoft.UI.Xaml.FrameworkElement anchor)
        {
            anchor.LayoutUpdated -= OnAnchorLayoutUpdated;
        }

        if (trackedScrollView is not null)
        {
            trackedScrollView.Scrolled -= OnAncestorScrolled;
            trackedScrollView = null;
        }

        if (listPopup is not null)
        {
            listPopup.IsOpen = false;
        }
    }

    private void OnAnchorLayoutUpdated(object? sender, object e) => UpdateListPopupPlacement();

    private void OnAncestorScrolled(object? sender, Microsoft.Maui.Controls.ScrolledEventArgs e) => UpdateListPopupPlacement();

    private void UpdateListPopupPlacement()
    {
        // A zero anchor width means it has not been measured yet, so placement waits for a later
        // pass.
        if (listPopup is null
            || InputBorder.Handler?.PlatformView is not Microsoft.UI.Xaml.FrameworkElement anchor
            || anchor.XamlRoot is null)
        {
            return;
        }

        var width = anchor.ActualWidth;
        if (width <= 0)
        {
            return;
        }

        // Values are written only when they differ by 0.5 or more, so repeated LayoutUpdated calls
        // with unchanged geometry write nothing.
        if (!AreClose(ListBorder.WidthRequest, width))
        {
            ListBorder.WidthRequest = width;
        }

        if (listPlatformView is not null && !AreClose(listPlatformView.Width, width))
        {
            listPlatformView.Width = width;
        }

        var origin = anchor.TransformToVisual(null)
            .TransformPoint(new Windows.Foundation.Point(0, 0));
        // Opens upward only when less than 250 fits below and more fits above. Example: window 800
        // high, anchor at Y 600 and 40 high: belowTop 644, spaceBelow 800-644-4 = 152, spaceAbove
        // 600-8 = 592, so it opens upward with maxHeight min(250, 592) = 250.
        var belowTop = origin.Y + anchor.ActualHeight + popupSpacing;
        var spaceBelow = anchor.XamlRoot.Size.Height - belowTop - popupSpacing;
        var spaceAbove = origin.Y - 2 * popupSpacing;
        var openUpward = spaceBelow < maxDropdownHeight && spaceAbove > spaceBelow;
        var maxHeight = Math.Max(itemHeight, Math.Min(maxDropdownHeight, openUpward ? spaceAbove : spaceBelow));

        if (!AreClose(ItemsCollectionView.MaximumHeightRequest, maxHeight))
        {
            ItemsCollectionView.MaximumHeightRequest = maxHeight;
        }

        ApplyListHeight(maxHeight);

        if (listPlatformView is not null && !AreClose(listPlatformView.MaxHeight, maxHeight + listBorderChrome))
        {
            listPlatformView.MaxHeight = maxHeight + listBorderChrome;
        }

        // Opening upward needs the list's real height to put its bottom edge popupSpacing above
        // the anchor.
        var verticalOffset = openUpward
            ? origin.Y - popupSpacing - ListHeight(width)
            : belowTop;

        if (!AreClose(listPopup.HorizontalOffset, origin.X))
        {
            listPopup.HorizontalOffset = origin.X;
        }

        if (!AreClose(listPopup.VerticalOffset, verticalOffset))
        {
            listPopup.VerticalOffset = verticalOffset;
        }
    }

    private int SelectedIndex(IReadOnlyList<SelectItem> items)
    {
        // Returns the first index whose key matches, or -1 when there is no selection, its key is
        // empty, or no item matches.
        if (SelectedItem?.Key is not { Length: > 0 } key)
        {
            return -1;
        }

        for (var i = 0; i < items.Count; i++)
        {
            if (items[i].Key == key)
            {
                return i;
            }
        }

        return -1;
    }

    private void LoadMoreItems(int minCount)
    {
        var source = DisplayItems;
        if (source is null || pagedItems.Count >= source.Count)
        {
            return;
        }

        // Target is at least one page more and at least minCount, capped at DisplayItems.Count.
        // Example: 100 of 350 loaded, minCount 0 gives 200; minCount 260 gives 260.
        var target = Math.Min(source.Count, Math.Max(pagedItems.Count + pageSize, minCount));
        for (var i = pagedItems.Count; i < target; i++)
        {
            pagedItems.Add(source[i]);
        }
    }

    private void ApplyListHeight(double maxHeight)
    {
        // Rows are estimated at minRowHeight across all DisplayItems. Example: 12 items × 28 = 336
        // > 250 pins the height to 250; 5 items give -1, so the list sizes to its rows.
        var contentHeight = (DisplayItems?.Count ?? 0) * minRowHeight;
        var height = contentHeight > maxHeight ? maxHeight : -1;
        if (!AreClose(ItemsCollectionView.HeightRequest, height))
        {
            ItemsCollectionView.HeightRequest = height;
        }
    }

    private double ListHeight(double width)
    {
        if (listPlatformView is null)
        {
            return 0;
        }

        // Before the first layout ActualHeight is 0, so the view is measured at the given width
        // and its MaxHeight.
        var height = listPlatformView.ActualHeight;
        if (height <= 0)
        {
            listPlatformView.Measure(new Windows.Foundation.Size(width, listPlatformView.MaxHeight));
            height = listPlatformView.DesiredSize.Height;
        }

        return height;
    }

    private static bool AreClose(double a, double b)
    {
        return Math.Abs(a - b) < 0.5;
    }
}
