// Stand-in for the Windows-only members of MAUI's own platform layer (Microsoft.Maui.Platform, and the platform
// arguments of drag and drop): on Windows MAUI builds them over WinUI; here they are written over the WinUI
// stand-in.
using Microsoft.Maui.Graphics;
using Microsoft.UI.Xaml;
using Microsoft.UI.Xaml.Media;

namespace Microsoft.Maui.Platform
{
	/// <summary>The panel MAUI puts a view's content in.</summary>
	public class ContentPanel : Microsoft.UI.Xaml.Controls.Panel
	{
	}

	public static class WindowsColorExtensions
	{
		public static global::Windows.UI.Color ToWindowsColor(this Color color)
		{
			color.ToRgba(out var r, out var g, out var b, out var a);
			return global::Windows.UI.Color.FromArgb(a, r, g, b);
		}
	}

	public static class WindowsPaintExtensions
	{
		/// <summary>A solid paint as a brush of its colour; other paints as a brush of their main colour.</summary>
		public static Brush? ToPlatform(this Paint paint)
			=> paint.ToColor() is { } color ? new SolidColorBrush(color.ToWindowsColor()) : null;
	}

	public static class WindowsElementExtensions
	{
		/// <summary>The WinUI element a MAUI view is shown by (its handler's platform view).</summary>
		public static FrameworkElement ToPlatform(this Microsoft.Maui.Controls.View view, IMauiContext context)
			=> ElementExtensions.ToPlatform(view, context) as FrameworkElement
				?? throw new PlatformNotSupportedException($"{view.GetType().Name} has no WinUI view on this platform.");
	}
}

namespace Microsoft.Maui.Controls
{
	using global::Windows.ApplicationModel.DataTransfer;

	public static class WindowsPlatformDropEventArgsExtensions
	{
		extension(PlatformDropEventArgs args)
		{
			/// <summary>The WinUI drag behind a drop. No WinUI drag reaches MAUI here, so it carries nothing.</summary>
			public Microsoft.UI.Xaml.DragEventArgs DragEventArgs => new(new global::Windows.ApplicationModel.DataTransfer.DataPackageView([]));
		}
	}
}

namespace Microsoft.UI.Xaml
{
	using global::Windows.ApplicationModel.DataTransfer;

	public class DragEventArgs(DataPackageView dataView) : RoutedEventArgs
	{
		public DataPackageView DataView { get; } = dataView;
		public bool Handled { get; set; }
	}
}
