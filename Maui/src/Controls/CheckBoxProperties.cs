namespace Maui.Controls;

/// <summary>
/// Holds attached properties for enhanced <see cref="CheckBox"/> behavior.
/// </summary>
public static class CheckBoxProperties
{
    /// <summary>
    /// The mapper key used to trigger a native visual update on the handler.
    /// </summary>
    public const string HasErrorMapperKey = "HasError";

    /// <summary>
    /// Bindable property that indicates whether the checkbox is in an error state.
    /// Changing it asks the checkbox handler to update its native visual.
    /// </summary>
    public static readonly BindableProperty HasErrorProperty =
        BindableProperty.CreateAttached(
            "HasError",
            typeof(bool),
            typeof(CheckBoxProperties),
            defaultValue: false,
            defaultBindingMode: BindingMode.OneWay,
            propertyChanged: OnHasErrorChanged);

    /// <summary>
    /// Gets the error state of the specified checkbox.
    /// </summary>
    /// <param name="view">The checkbox to query.</param>
    /// <returns><c>true</c> if the checkbox is in an error state; otherwise, <c>false</c>.</returns>
    public static bool GetHasError(BindableObject view) =>
        (bool)view.GetValue(HasErrorProperty);

    /// <summary>
    /// Sets the error state of the specified checkbox.
    /// </summary>
    /// <param name="view">The checkbox to modify.</param>
    /// <param name="value">
    /// <c>true</c> to mark the checkbox as in error; <c>false</c> to clear it.
    /// </param>
    public static void SetHasError(BindableObject view, bool value) =>
        view.SetValue(HasErrorProperty, value);

    /// <summary>
    /// Handler is null before the checkbox has a native view; the mapper then applies the current
    /// value once the handler connects.
    /// </summary>
    private static void OnHasErrorChanged(BindableObject bindable, object oldValue, object newValue)
    {
        // Only CheckBox instances react; the property can be attached to other views but has no
        // visual effect there.
        if (bindable is CheckBox checkBox)
            checkBox.Handler?.UpdateValue(HasErrorMapperKey);
    }
}
