/*
 * Adds a press animation to a view: each tap briefly scales it down and back and, if the view is a
 * Border, swaps in a darker shadow; then it raises Tapped and runs the bound Command. Attaching
 * copies the view's binding context into the behavior and adds a tap recognizer, and detaching
 * undoes both. A flag drops taps that arrive while an animation is running.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;
using System.Windows.Input;

namespace Maui.Behaviors;

public class ClickAnimationBehavior : PointerCursorBehavior
{
    public event EventHandler<TappedEventArgs> Tapped;

    /// <summary>
    /// Resolved lazily on the first tap from the app's service provider; stays null if no provider
    /// or logger is available, and logging is then skipped.
    /// </summary>
    ILogger<ClickAnimationBehavior> logger;

    public static readonly BindableProperty CommandProperty = BindableProperty.Create(
        nameof(Command), typeof(ICommand), typeof(ClickAnimationBehavior));

    public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(
        nameof(CommandParameter), typeof(object), typeof(ClickAnimationBehavior));

    public ICommand Command
    {
        get => (ICommand)GetValue(CommandProperty);
        set => SetValue(CommandProperty, value);
    }

    public object CommandParameter
    {
        get => GetValue(CommandParameterProperty);
        set => SetValue(CommandParameterProperty, value);
    }

    /// <summary>
    /// Set while the shrink-and-restore animation runs so overlapping taps are ignored rather than
    /// queued.
    /// </summary>
    bool isAnimating;

    View associatedObject;

    protected override void OnAttachedTo(View bindable)
    {
        base.OnAttachedTo(bindable);

        associatedObject = bindable;
        // Behaviors do not inherit the view's binding context, so it is copied here and kept in
        // sync by the handler below; this lets Command and CommandParameter bindings resolve
        // against the view's data.
        BindingContext = bindable.BindingContext;
        bindable.BindingContextChanged += OnAssociatedBindingContextChanged;

        var tapGestureRecognizer = new TapGestureRecognizer();
        tapGestureRecognizer.Tapped += OnTapped;
        bindable.GestureRecognizers.Add(tapGestureRecognizer);
    }

    protected override void OnDetachingFrom(View bindable)
    {
        base.OnDetachingFrom(bindable);

        bindable.BindingContextChanged -= OnAssociatedBindingContextChanged;

        if (associatedObject != null)
        {
            // ToList snapshots the recognizers so they can be removed while looping; every
            // TapGestureRecognizer on the view is removed, not only the one added in OnAttachedTo.
            var tapRecognizers = associatedObject.GestureRecognizers.OfType<TapGestureRecognizer>().ToList();
            foreach (var tapRecognizer in tapRecognizers)
            {
                tapRecognizer.Tapped -= OnTapped;
                associatedObject.GestureRecognizers.Remove(tapRecognizer);
            }
        }

        associatedObject = null;
    }

    void OnAssociatedBindingContextChanged(object sender, EventArgs e)
    {
        BindingContext = associatedObject?.BindingContext;
    }

    async void OnTapped(object sender, TappedEventArgs e)
    {
        logger ??= IPlatformApplication.Current?.Services.GetService<ILogger<ClickAnimationBehavior>>();

        try
        {
            if (associatedObject == null || isAnimating || !associatedObject.IsEnabled)
                return;

            isAnimating = true;

            var border = associatedObject as Border;
            var originalShadow = border?.Shadow;

            if (border != null)
                border.Shadow = new Shadow()
                {
                    Brush = Colors.Black,
                    Offset = new Point(1, 1),
                    Radius = 4,
                    Opacity = 0.2f
                };

            // Shrink
            await associatedObject.ScaleToAsync(0.98, 50, Easing.Linear);

            // Return to original size
            await associatedObject.ScaleToAsync(1.0, 50, Easing.Linear);

            // The original shadow is restored, including a null one, so the pressed shadow is removed.
            if (border != null)
            {
                border.Shadow = originalShadow;
            }

            // The flag is cleared before the event and command run, so both fire only after the
            // two 50 ms scale steps finish, about 100 ms after the tap.
            isAnimating = false;

            // Fire the Tapped event
            Tapped?.Invoke(associatedObject, e);

            // Execute command if provided
            if (Command?.CanExecute(CommandParameter) == true)
            {
                Command.Execute(CommandParameter);
            }
        }
        catch (Exception exception)
        {
            logger?.LogError(exception, "OnTapped failed");

            isAnimating = false;
        }
    }
}
