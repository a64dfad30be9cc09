// Stand-in for CommunityToolkit.Maui (not served here): a header that shows or hides its content when tapped.
namespace CommunityToolkit.Maui.Views;

[ContentProperty(nameof(Content))]
public class Expander : ContentView
{
	public static readonly BindableProperty HeaderProperty =
		BindableProperty.Create(nameof(Header), typeof(View), typeof(Expander), propertyChanged: (b, _, _) => ((Expander)b).Arrange());

	public static new readonly BindableProperty ContentProperty =
		BindableProperty.Create(nameof(Content), typeof(View), typeof(Expander), propertyChanged: (b, _, _) => ((Expander)b).Arrange());

	public static readonly BindableProperty IsExpandedProperty =
		BindableProperty.Create(nameof(IsExpanded), typeof(bool), typeof(Expander), false, BindingMode.TwoWay, propertyChanged: (b, _, n) => ((Expander)b).OnIsExpandedChanged((bool)n));

	readonly VerticalStackLayout layout = new();
	readonly TapGestureRecognizer headerTap = new();

	public Expander()
	{
		headerTap.Tapped += (_, _) => IsExpanded = !IsExpanded;
		base.Content = layout;
	}

	/// <summary>
	/// This stub passes the new state as a bare bool, where the toolkit's ExpandedChanged passes
	/// ExpandedChangedEventArgs.
	/// </summary>
	public event EventHandler<bool>? ExpandedChanged;

	public View? Header
	{
		get => (View?)GetValue(HeaderProperty);
		set => SetValue(HeaderProperty, value);
	}

	public new View? Content
	{
		get => (View?)GetValue(ContentProperty);
		set => SetValue(ContentProperty, value);
	}

	public bool IsExpanded
	{
		get => (bool)GetValue(IsExpandedProperty);
		set => SetValue(IsExpandedProperty, value);
	}

	void OnIsExpandedChanged(bool isExpanded)
	{
		if (Content is { } content)
			content.IsVisible = isExpanded;
		ExpandedChanged?.Invoke(this, isExpanded);
	}

	/// <summary>
	/// The header always goes above the content here; the toolkit's Direction property, which can
	/// put it below, has no counterpart in this stub.
	/// </summary>
	void Arrange()
	{
		foreach (var child in layout.Children.OfType<View>())
			child.GestureRecognizers.Remove(headerTap);
		layout.Children.Clear();
		if (Header is { } header)
		{
			header.GestureRecognizers.Add(headerTap);
			layout.Children.Add(header);
		}
		if (Content is { } content)
		{
			content.IsVisible = IsExpanded;
			layout.Children.Add(content);
		}
	}
}
