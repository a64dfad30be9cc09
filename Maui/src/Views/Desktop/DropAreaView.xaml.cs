using System.Windows.Input;
using Maui.Behaviors;

namespace Maui.Views.Desktop;

/// <summary>
/// A tappable drop zone for desktop controller export files.
/// Tracks whether a file is being dragged over it.
/// Supports both tap-to-browse and drag-and-drop via gesture recognizers.
/// </summary>
public partial class DropAreaView : ContentView
{
	/// <summary>Backing bindable property for <see cref="IsDragging"/>.</summary>
	public static readonly BindableProperty IsDraggingProperty
		= BindableProperty.Create(
			nameof(IsDragging),
			typeof(bool),
			typeof(DropAreaView),
			defaultValue: false);

	/// <summary>Bindable tap command for opening the file picker.</summary>
	public static readonly BindableProperty TapCommandProperty
		= BindableProperty.Create(
			nameof(TapCommand),
			typeof(ICommand),
			typeof(DropAreaView));

	/// <summary>Bindable drop command — fired with the dropped file path as parameter.</summary>
	public static readonly BindableProperty FileDroppedCommandProperty
		= BindableProperty.Create(
			nameof(FileDroppedCommand),
			typeof(ICommand),
			typeof(DropAreaView));

	/// <summary>Gets or sets whether a file is currently being dragged over the drop zone.</summary>
	public bool IsDragging
	{
		get => (bool)this.GetValue(IsDraggingProperty);
		set => this.SetValue(IsDraggingProperty, value);
	}

	/// <summary>Gets or sets the command to invoke when the area is tapped.</summary>
	public ICommand? TapCommand
	{
		get => (ICommand?)this.GetValue(TapCommandProperty);
		set => this.SetValue(TapCommandProperty, value);
	}

	/// <summary>Gets or sets the command to invoke when a file is dropped. The file path is passed as parameter.</summary>
	public ICommand? FileDroppedCommand
	{
		get => (ICommand?)this.GetValue(FileDroppedCommandProperty);
		set => this.SetValue(FileDroppedCommandProperty, value);
	}

	public DropAreaView()
	{
		this.InitializeComponent();
	}

	// ── Event handlers (gesture recognizers wired in XAML) ───────────────────

	private void OnTapped(object? sender, TappedEventArgs e)
	{
		// A null or disabled command makes a tap do nothing; the parameter is always null.
		if (this.TapCommand?.CanExecute(null) == true)
		{
			this.TapCommand.Execute(null);
		}
	}

	private void OnDragOver(object? sender, DragEventArgs e)
	{
		// Setting Copy marks the drop as accepted; without it the Drop handler is not raised.
		e.AcceptedOperation = DataPackageOperation.Copy;
		// Set on every DragOver event, not only the first, so the flag stays true while the
		// pointer moves over the zone.
		this.IsDragging = true;
	}

	private void OnDragLeave(object? sender, DragEventArgs e)
	{
		// Leaving without dropping has to clear the flag, or the drag-over styling would stay on.
		this.IsDragging = false;
	}

	private void OnDrop(object? sender, DropEventArgs e)
	{
		// Cleared before the drop is handled, so the styling resets even when no usable file path
		// is found.
		this.IsDragging = false;
		this.HandlePlatformDrop(e);
	}
}
