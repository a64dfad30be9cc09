// Part of the stand-in for the Windows platform host: shows the window's pages as text and does what a
// user's hand would do to the controls on them.
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Input;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Host;

/// <summary>
/// Render walks the top modal, or else the window's page, down to its controls and prints a number
/// for each one it can act on. It keeps that element in targets, along with the item for list rows
/// and the label for spans, so Do must follow the Render whose numbers the user read. Unlike the
/// Windows platform, nothing is drawn. Controls are found by their type, and their names come from
/// automation properties, placeholders or the nearest label text.
/// </summary>
public sealed class Screen(Window window)
{
    private readonly List<(Element Element, object? Item)> targets = new();
    private readonly ConditionalWeakTable<ItemsView, Dictionary<object, View>> itemViews = new();
    private readonly StringBuilder text = new();
    private string? lastLabel;

    /// <summary>The page on top (a modal or popup over the page, if any) as text, its controls numbered.</summary>
    public string Render()
    {
        targets.Clear();
        text.Clear();
        var top = window.Navigation.ModalStack.LastOrDefault();
        if (top != null && window.Page != null)
        {
            text.AppendLine($"(over {Describe(window.Page)})");
        }
        ShowPage(top ?? window.Page, 0);
        if (Microsoft.UI.Xaml.Window.Current is { Visible: true } platformWindow)
        {
            // A window the app opens with the platform's own controls (a web view): shown over the app, closed by "close".
            text.AppendLine($"== window \"{platformWindow.Title}\" (over the app; \"close\" closes it) ==");
            ShowPlatform(platformWindow.Content);
        }
        return text.ToString();
    }

    private void ShowPlatform(Microsoft.UI.Xaml.UIElement? element)
    {
        switch (element)
        {
            case null or { Visibility: Microsoft.UI.Xaml.Visibility.Collapsed }:
                return;
            case Microsoft.UI.Xaml.Controls.WebView2 web:
                text.AppendLine($"(web view: {web.CoreWebView2?.Source})");
                return;
            case Microsoft.UI.Xaml.Controls.TextBlock block:
                text.AppendLine(block.Text);
                return;
            case Microsoft.UI.Xaml.Controls.Panel panel:
                foreach (var child in panel.Children)
                {
                    ShowPlatform(child);
                }
                return;
        }
    }

    /// <summary>The page the shell shows under any modal: the top of its stack, else its current content, which the
    /// platform realizes when it shows the shell.</summary>
    public static Page? ShownPage(Shell shell) =>
        shell.Navigation.NavigationStack.LastOrDefault() ?? (shell.CurrentItem?.CurrentItem?.CurrentItem as IShellContentController)?.GetOrCreateContent();

    private static string Describe(Page page) => string.IsNullOrEmpty(page.Title) ? page.GetType().Name : $"{page.Title} ({page.GetType().Name})";

    private void ShowPage(Page? page, int depth)
    {
        switch (page)
        {
            case null:
                return;
            case Shell shell:
                ShowPage(ShownPage(shell), depth);
                return;
            case NavigationPage navigation:
                ShowPage(navigation.CurrentPage, depth);
                return;
            case FlyoutPage flyout:
                ShowPage(flyout.Flyout, depth);
                ShowPage(flyout.Detail, depth);
                return;
            case TabbedPage tabs:
                foreach (var tab in tabs.Children)
                {
                    Line(depth, tab == tabs.CurrentPage ? $"tab \"{tab.Title}\" (open)" : $"tab \"{tab.Title}\"", tab);
                }
                ShowPage(tabs.CurrentPage, depth);
                return;
        }
        text.AppendLine($"== {Describe(page)} ==");
        foreach (var item in page.ToolbarItems)
        {
            Line(depth, $"menu \"{item.Text}\"", item);
        }
        if (page is ContentPage { ControlTemplate: null } content)
        {
            Show(content.Content, depth);
        }
        else if (page is TemplatedPage templated)
        {
            ShowChildren(templated, depth);
        }
    }

    private void Show(Element? element, int depth)
    {
        if (element == null || element is VisualElement { IsVisible: false })
        {
            return;
        }
        switch (element)
        {
            case Label label:
                var labelText = label.FormattedText?.ToString() ?? label.Text;
                if (!string.IsNullOrWhiteSpace(labelText))
                {
                    lastLabel = labelText.Trim();
                    if (Tappable(label))
                    {
                        Line(depth, $"link \"{lastLabel}\"", label);
                    }
                    else
                    {
                        text.Append(' ', depth * 2).AppendLine(lastLabel);
                    }
                    // A link inside the text: a span that answers a click.
                    foreach (var span in label.FormattedText?.Spans.Where(s => s.GestureRecognizers.OfType<TapGestureRecognizer>().Any()) ?? [])
                    {
                        Line(depth + 1, $"link \"{span.Text.Trim()}\"", span, label);
                    }
                }
                return;
            case Button button:
                Line(depth, $"button \"{NameOf(button, button.Text)}\"" + (button.IsEnabled ? "" : " (disabled)"), button);
                return;
            case ImageButton imageButton:
                Line(depth, $"button \"{NameOf(imageButton, null)}\"" + (imageButton.IsEnabled ? "" : " (disabled)"), imageButton);
                return;
            case RadioButton radio:
                Line(depth, $"option \"{NameOf(radio, radio.Content?.ToString())}\" {(radio.IsChecked ? "(o)" : "( )")}", radio);
                return;
            case CheckBox check:
                Line(depth, $"check \"{NameOf(check, FollowingText(check) ?? lastLabel)}\" {(check.IsChecked ? "[x]" : "[ ]")}", check);
                return;
            case Switch toggle:
                Line(depth, $"check \"{NameOf(toggle, FollowingText(toggle) ?? lastLabel)}\" {(toggle.IsToggled ? "[x]" : "[ ]")}", toggle);
                return;
            case InputView input:
                var hint = input.Placeholder;
                Line(depth, $"field \"{NameOf(input, string.IsNullOrEmpty(hint) ? lastLabel : hint)}\" = \"{input.Text}\"" + (input.IsReadOnly ? " (read-only)" : ""), input);
                return;
            case DatePicker date:
                Line(depth, $"date \"{NameOf(date, lastLabel)}\" = {date.Date:yyyy-MM-dd}", date);
                return;
            case Picker picker:
                var options = picker.Items.Select((o, i) => i == picker.SelectedIndex ? $"*{o}*" : o);
                Line(depth, $"picker \"{NameOf(picker, picker.Title ?? lastLabel)}\": {string.Join(" | ", options)}", picker);
                return;
            case ItemsView items:
                ShowItems(items, depth);
                return;
        }
        if (Selector(element) is var (choices, selected))
        {
            // A list the platform shows in its own popup (as the selection pattern of UI automation
            // offers it): its options, picked by name or number.
            var shown = choices.Take(12).Select((o, i) => Equals(o, selected) ? $"*{ItemText(o)}*" : ItemText(o));
            // A select that shows its own caption above its box is named by it, after the text just before it.
            var caption = TextsIn(element).Split(" / ")[0];
            var label = string.Join(" / ", new[] { lastLabel, caption }.Where(t => !string.IsNullOrEmpty(t)).Distinct());
            Line(depth, $"select \"{NameOf(element, label)}\" = \"{ItemText(selected)}\": {string.Join(" | ", shown)}" + (choices.Count > 12 ? $" | … ({choices.Count} in all)" : ""), element);
            depth++;
        }
        else if (Tappable(element))
        {
            Line(depth, $"tap \"{NameOf(element, TextsIn(element))}\"", element);
            depth++;
        }
        ShowChildren(element, depth);
    }

    private static (List<object> Items, object? Selected)? Selector(Element element)
    {
        var type = element.GetType();
        return element is View && type.GetProperty("Items")?.GetValue(element) is IEnumerable items && type.GetProperty("SelectedItem") is { CanWrite: true } selected
            ? (items.Cast<object>().ToList(), selected.GetValue(element))
            : null;
    }

    /// <summary>The text beside a box that comes after it in the same row, as a box's caption usually does.</summary>
    private static string? FollowingText(Element element)
    {
        var siblings = (element.Parent as IVisualTreeElement)?.GetVisualChildren().OfType<Element>().ToList() ?? [];
        return siblings.Skip(siblings.IndexOf(element) + 1).Select(TextsIn).FirstOrDefault(t => t != "");
    }

    private static string ItemText(object? item) =>
        item?.GetType().GetProperty("Value")?.GetValue(item) as string ?? item?.GetType().GetProperty("Text")?.GetValue(item) as string ?? item?.ToString() ?? "";

    private void ShowChildren(Element element, int depth)
    {
        foreach (var child in ((IVisualTreeElement)element).GetVisualChildren().OfType<Element>())
        {
            Show(child, depth);
        }
    }

    private void ShowItems(ItemsView view, int depth)
    {
        var items = view.ItemsSource?.Cast<object>().ToList() ?? [];
        if (items.Count == 0)
        {
            if (view.EmptyView is string empty)
            {
                text.Append(' ', depth * 2).AppendLine(empty);
            }
            Show(view.EmptyView as View, depth);
            return;
        }
        var cache = itemViews.GetOrCreateValue(view);
        var selectable = view is SelectableItemsView { SelectionMode: not SelectionMode.None };
        foreach (var item in items)
        {
            if (!cache.TryGetValue(item, out var itemView))
            {
                var template = view.ItemTemplate is DataTemplateSelector selector ? selector.SelectTemplate(item, view) : view.ItemTemplate;
                itemView = template?.CreateContent() as View ?? new Label { Text = item.ToString() };
                itemView.BindingContext = item;
                itemView.Parent = view;
                cache[item] = itemView;
            }
            if (selectable)
            {
                Line(depth, $"item \"{TextsIn(itemView)}\"" + (Equals(((SelectableItemsView)view).SelectedItem, item) ? " (selected)" : ""), view, item);
                ShowChildren(itemView, depth + 1);
            }
            else
            {
                Show(itemView, depth);
            }
        }
    }

    private void Line(int depth, string description, Element element, object? item = null)
    {
        targets.Add((element, item));
        lastLabel = null;
        text.Append(' ', depth * 2).AppendLine($"[{targets.Count}] {description}");
    }

    private static bool Tappable(Element element) =>
        element is View view && view.GestureRecognizers.OfType<TapGestureRecognizer>().Any();

    private static string NameOf(Element element, string? fallback)
    {
        var name = AutomationProperties.GetName(element) ?? SemanticProperties.GetDescription(element);
        if (string.IsNullOrWhiteSpace(name))
        {
            name = fallback;
        }
        if (string.IsNullOrWhiteSpace(name) && element is VisualElement visual)
        {
            name = ToolTipProperties.GetText(visual)?.ToString() ?? visual.AutomationId ?? visual.StyleId;
        }
        return name?.Trim() ?? "";
    }

    private static string TextsIn(Element element)
    {
        var texts = new List<string>();
        void Walk(Element e)
        {
            if (e is VisualElement { IsVisible: false })
            {
                return;
            }
            var t = e switch
            {
                Label l => l.FormattedText?.ToString() ?? l.Text,
                Button b => b.Text,
                _ => null,
            };
            if (!string.IsNullOrWhiteSpace(t))
            {
                texts.Add(t.Trim());
            }
            foreach (var child in ((IVisualTreeElement)e).GetVisualChildren().OfType<Element>())
            {
                Walk(child);
            }
        }
        Walk(element);
        return string.Join(" / ", texts);
    }

    /// <summary>Does one typed line: tap N, type N text, pick N option, check N, back, close.</summary>
    public string Do(string line)
    {
        var words = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        if (words.Length < 2 && words.FirstOrDefault() is not ("back" or "close"))
        {
            return "use: tap N | type N text | pick N option | check N | back | close | show | quit";
        }
        if (words[0] == "close")
        {
            // The close button of the app's other window's title bar.
            return Microsoft.UI.Xaml.Window.Current is { Visible: true } platformWindow && platformWindow.AppWindow.RequestClose() ? "" : "no window to close";
        }
        if (words[0] == "back")
        {
            var top = window.Navigation.ModalStack.LastOrDefault() ?? window.Page;
            if (top != null && !top.SendBackButtonPressed() && window.Navigation.ModalStack.Count > 0)
            {
                _ = window.Navigation.PopModalAsync();
            }
            return "";
        }
        if (!int.TryParse(words[1], out var number) || number < 1 || number > targets.Count)
        {
            return $"no control [{words[1]}] on the screen";
        }
        var (element, item) = targets[number - 1];
        var value = words.Length > 2 ? words[2] : "";
        // The hand's click moves the window's focus to the control it presses (a read-only box takes none); the field that had it loses it.
        if (element is InputView { IsReadOnly: false } or Button or ImageButton or CheckBox or RadioButton or Picker or Switch or DatePicker)
        {
            ((VisualElement)element).Focus();
        }
        switch (words[0], element)
        {
            case ("tap", SelectableItemsView view):
                view.SelectedItem = item;
                break;
            // A tap raises Pressed, Released and Clicked one after another with no pointer at all,
            // so handlers see no time pass between press and release, unlike a real click.
            case ("tap", IButton button):
                button.Pressed();
                button.Released();
                button.Clicked();
                break;
            case ("tap", RadioButton radio):
                radio.IsChecked = true;
                break;
            case ("tap", IMenuElement menu):
                menu.Clicked();
                break;
            case ("tap", Page tab) when tab.Parent is TabbedPage tabs:
                tabs.CurrentPage = tab;
                break;
            case ("tap", View view):
                Tap(view, view);
                break;
            case ("tap", Span span):
                Tap(span, (View)item!);
                break;
            case ("type", InputView { IsReadOnly: false } input):
                // The whole text is set in one assignment, and for an Entry, Completed is raised
                // right after. This is unlike typing on Windows, where the text changes key by key
                // and Completed fires only when Enter is pressed.
                input.Text = value;
                (input as IEntry)?.Completed();
                break;
            case ("type", DatePicker date) when DateTime.TryParse(value, out var day):
                date.Date = day;
                break;
            case ("pick", Picker picker):
                var index = int.TryParse(value, out var n) ? n - 1 : picker.Items.IndexOf(picker.Items.FirstOrDefault(o => o.Equals(value, StringComparison.OrdinalIgnoreCase)) ?? "");
                if (index < 0 || index >= picker.Items.Count)
                {
                    return $"no option \"{value}\"";
                }
                picker.SelectedIndex = index;
                break;
            case ("pick", View view) when Selector(view) is var (options, _):
                var chosen = int.TryParse(value, out var k) && k >= 1 && k <= options.Count ? options[k - 1]
                    : options.FirstOrDefault(o => ItemText(o).Equals(value, StringComparison.OrdinalIgnoreCase)) ?? options.FirstOrDefault(o => ItemText(o).Contains(value, StringComparison.OrdinalIgnoreCase));
                if (chosen == null)
                {
                    return $"no option \"{value}\"";
                }
                view.GetType().GetProperty("SelectedItem")!.SetValue(view, chosen);
                break;
            case ("check", CheckBox check):
                check.IsChecked = !check.IsChecked;
                break;
            case ("check", Switch toggle):
                toggle.IsToggled = !toggle.IsToggled;
                break;
            default:
                return $"can't {words[0]} [{number}]";
        }
        return "";
    }

    private static readonly MethodInfo? SendTapped = typeof(TapGestureRecognizer).GetMethod("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic);

    /// <summary>Clicks a view, or a span of a label's text (the label is what the platform reports as clicked).</summary>
    private static void Tap(IGestureRecognizers clicked, View view)
    {
        foreach (var tap in clicked.GestureRecognizers.OfType<TapGestureRecognizer>())
        {
            // When the private SendTapped method is found, the tap goes through the recognizer as
            // a platform click would. Otherwise only the recognizer's command runs, and Tapped
            // handlers are not called.
            if (SendTapped != null)
            {
                SendTapped.Invoke(tap, [view, null]);
            }
            else if (tap.Command is ICommand command && command.CanExecute(tap.CommandParameter))
            {
                command.Execute(tap.CommandParameter);
            }
        }
    }
}
