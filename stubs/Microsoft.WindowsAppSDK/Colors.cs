// Stand-in for WinUI (Microsoft.UI.Colors; Windows only): the named colours the app uses.
namespace Microsoft.UI;

public static class Colors
{
	public static global::Windows.UI.Color Transparent => global::Windows.UI.Color.FromArgb(0, 255, 255, 255);
	public static global::Windows.UI.Color White => global::Windows.UI.Color.FromArgb(255, 255, 255, 255);
	public static global::Windows.UI.Color Black => global::Windows.UI.Color.FromArgb(255, 0, 0, 0);
}
