// Stand-in for CommunityToolkit.Maui (not served here): keeps the text of an input view in the shape of a mask,
// where UnmaskedCharacter (default 'X') marks a place for a typed character and every other mask character is
// put in by the behavior (e.g. mask "XX-XXX" turns "12345" into "12-345").
namespace CommunityToolkit.Maui.Behaviors;

public class MaskedBehavior : Behavior<InputView>
{
	public static readonly BindableProperty MaskProperty =
		BindableProperty.Create(nameof(Mask), typeof(string), typeof(MaskedBehavior), propertyChanged: OnMaskChanged);

	public static readonly BindableProperty UnmaskedCharacterProperty =
		BindableProperty.Create(nameof(UnmaskedCharacter), typeof(char), typeof(MaskedBehavior), 'X', propertyChanged: OnMaskChanged);

	InputView? view;

	public string? Mask
	{
		get => (string?)GetValue(MaskProperty);
		set => SetValue(MaskProperty, value);
	}

	public char UnmaskedCharacter
	{
		get => (char)GetValue(UnmaskedCharacterProperty);
		set => SetValue(UnmaskedCharacterProperty, value);
	}

	protected override void OnAttachedTo(InputView bindable)
	{
		base.OnAttachedTo(bindable);
		view = bindable;
		BindingContext = bindable.BindingContext;
		bindable.TextChanged += OnTextChanged;
		ApplyMask();
	}

	protected override void OnDetachingFrom(InputView bindable)
	{
		bindable.TextChanged -= OnTextChanged;
		view = null;
		base.OnDetachingFrom(bindable);
	}

	static void OnMaskChanged(BindableObject bindable, object? oldValue, object? newValue) => ((MaskedBehavior)bindable).ApplyMask();

	void OnTextChanged(object? sender, TextChangedEventArgs e) => ApplyMask();

	void ApplyMask()
	{
		if (view is null || string.IsNullOrEmpty(Mask) || string.IsNullOrEmpty(view.Text))
			return;
		var masked = Format(view.Text, Mask, UnmaskedCharacter);
		if (masked != view.Text)
			view.Text = masked;
	}

	/// <summary>Drops the mask's own characters from the text, then lays what is left into the mask's places.</summary>
	internal static string Format(string text, string mask, char unmasked)
	{
		var literals = new HashSet<char>(mask.Where(c => c != unmasked));
		var typed = new Queue<char>(text.Where(c => !literals.Contains(c)));
		var result = new System.Text.StringBuilder();
		foreach (var m in mask)
		{
			if (typed.Count == 0)
				break;
			result.Append(m == unmasked ? typed.Dequeue() : m);
		}
		return result.ToString();
	}
}
