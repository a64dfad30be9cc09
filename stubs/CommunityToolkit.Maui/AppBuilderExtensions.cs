// Stand-in for CommunityToolkit.Maui (not served here): the builder call the app makes at start.
namespace CommunityToolkit.Maui;

public static class AppBuilderExtensions
{
	/// <summary>The toolkit's views need no handlers of their own here, so the builder is handed back as is.</summary>
	public static MauiAppBuilder UseMauiCommunityToolkit(this MauiAppBuilder builder) => builder;
}
