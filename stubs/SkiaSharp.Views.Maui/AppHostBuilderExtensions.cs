// Stand-in for SkiaSharp.Views.Maui (not served here): the builder call the app makes at start.
namespace SkiaSharp.Views.Maui.Controls.Hosting;

public static class AppHostBuilderExtensions
{
	/// <summary>The canvas view draws without a platform handler here, so there is nothing to register.</summary>
	public static MauiAppBuilder UseSkiaSharp(this MauiAppBuilder builder) => builder;
}
