// Stand-in for FreakyControls (not served here): the builder call the app makes at start.
namespace Maui.FreakyControls.Extensions;

public static class Extensions
{
	/// <summary>None of the package's controls is used, so there are no handlers to register; the builder is handed back as is.</summary>
	public static MauiAppBuilder InitializeFreakyControls(this MauiAppBuilder builder) => builder;
}
