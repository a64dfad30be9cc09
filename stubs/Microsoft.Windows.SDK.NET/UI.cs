// Stand-in for the Windows SDK (Windows.UI; not available off Windows): colours, key states, UI settings.
namespace Windows.UI
{
	public struct Color
	{
		public byte A { get; set; }
		public byte R { get; set; }
		public byte G { get; set; }
		public byte B { get; set; }

		public static Color FromArgb(byte a, byte r, byte g, byte b) => new() { A = a, R = r, G = g, B = b };
	}
}

namespace Windows.UI.Core
{
	[Flags]
	public enum CoreVirtualKeyStates
	{
		None = 0,
		Down = 1,
		Locked = 2,
	}
}

namespace Windows.UI.ViewManagement
{
	public class UISettings
	{
		/// <summary>Whether the system plays UI animations; on by default as on Windows.</summary>
		public bool AnimationsEnabled { get; set; } = true;
	}
}
