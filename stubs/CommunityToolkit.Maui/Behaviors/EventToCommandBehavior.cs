// Stand-in for CommunityToolkit.Maui (not served here): runs a command when the named event of the view it is
// attached to is raised. The behavior takes the view's binding context, so command bindings resolve against it.
using System.Reflection;
using System.Windows.Input;

namespace CommunityToolkit.Maui.Behaviors;

public class EventToCommandBehavior : Behavior<VisualElement>
{
	public static readonly BindableProperty EventNameProperty =
		BindableProperty.Create(nameof(EventName), typeof(string), typeof(EventToCommandBehavior), propertyChanged: OnEventNameChanged);

	public static readonly BindableProperty CommandProperty =
		BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));

	public static readonly BindableProperty CommandParameterProperty =
		BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(EventToCommandBehavior));

	public static readonly BindableProperty EventArgsConverterProperty =
		BindableProperty.Create(nameof(EventArgsConverter), typeof(IValueConverter), typeof(EventToCommandBehavior));

	static readonly MethodInfo onTriggerHandled = typeof(EventToCommandBehavior).GetMethod(nameof(OnTriggerHandled), BindingFlags.Instance | BindingFlags.NonPublic)!;

	VisualElement? view;
	EventInfo? eventInfo;
	Delegate? handler;

	public string? EventName
	{
		get => (string?)GetValue(EventNameProperty);
		set => SetValue(EventNameProperty, value);
	}

	public ICommand? Command
	{
		get => (ICommand?)GetValue(CommandProperty);
		set => SetValue(CommandProperty, value);
	}

	public object? CommandParameter
	{
		get => GetValue(CommandParameterProperty);
		set => SetValue(CommandParameterProperty, value);
	}

	public IValueConverter? EventArgsConverter
	{
		get => (IValueConverter?)GetValue(EventArgsConverterProperty);
		set => SetValue(EventArgsConverterProperty, value);
	}

	protected override void OnAttachedTo(VisualElement bindable)
	{
		base.OnAttachedTo(bindable);
		view = bindable;
		BindingContext = bindable.BindingContext;
		bindable.BindingContextChanged += OnViewBindingContextChanged;
		RegisterEvent();
	}

	protected override void OnDetachingFrom(VisualElement bindable)
	{
		UnregisterEvent();
		bindable.BindingContextChanged -= OnViewBindingContextChanged;
		view = null;
		base.OnDetachingFrom(bindable);
	}

	void OnViewBindingContextChanged(object? sender, EventArgs e) => BindingContext = view?.BindingContext;

	static void OnEventNameChanged(BindableObject bindable, object? oldValue, object? newValue)
	{
		var behavior = (EventToCommandBehavior)bindable;
		behavior.UnregisterEvent();
		behavior.RegisterEvent();
	}

	void RegisterEvent()
	{
		if (view is null || string.IsNullOrWhiteSpace(EventName))
			return;
		eventInfo = view.GetType().GetRuntimeEvent(EventName)
			?? throw new ArgumentException($"{nameof(EventToCommandBehavior)}: no event '{EventName}' on {view.GetType().Name}.");
		handler = onTriggerHandled.CreateDelegate(eventInfo.EventHandlerType!, this);
		eventInfo.AddEventHandler(view, handler);
	}

	void UnregisterEvent()
	{
		if (view is not null && eventInfo is not null && handler is not null)
			eventInfo.RemoveEventHandler(view, handler);
		eventInfo = null;
		handler = null;
	}

	void OnTriggerHandled(object? sender, object? eventArgs)
	{
		var parameter = CommandParameter ?? EventArgsConverter?.Convert(eventArgs, typeof(object), null, System.Globalization.CultureInfo.CurrentUICulture);
		if (Command is { } command && command.CanExecute(parameter))
			command.Execute(parameter);
	}
}
