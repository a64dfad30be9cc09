// Stand-in for WinUI (Microsoft.UI.Windowing; Windows only): the system window behind a XAML window.
using Windows.Foundation;

namespace Microsoft.UI.Windowing;

public class AppWindowPresenter
{
}

public class OverlappedPresenter : AppWindowPresenter
{
	public AppWindowPresenterState State { get; private set; } = AppWindowPresenterState.Restored;

	public void Maximize() => State = AppWindowPresenterState.Maximized;

	public void Minimize() => State = AppWindowPresenterState.Minimized;

	public void Restore() => State = AppWindowPresenterState.Restored;
}

public enum AppWindowPresenterState
{
	Maximized = 0,
	Minimized = 1,
	Restored = 2,
}

public class AppWindowClosingEventArgs : EventArgs
{
	public bool Cancel { get; set; }
}

public class AppWindow
{
	public AppWindowPresenter Presenter { get; } = new OverlappedPresenter();

	public string? IconPath { get; private set; }

	public event TypedEventHandler<AppWindow, AppWindowClosingEventArgs>? Closing;

	/// <summary>Closes the XAML window the system window belongs to.</summary>
	internal Action? Closed { get; set; }

	public void SetIcon(string iconPath) => IconPath = iconPath;

	/// <summary>Asks to close, as the title bar's close button does; false when a Closing handler cancels.</summary>
	public bool RequestClose()
	{
		var args = new AppWindowClosingEventArgs();
		Closing?.Invoke(this, args);
		if (args.Cancel)
			return false;
		Closed?.Invoke();
		return true;
	}
}
