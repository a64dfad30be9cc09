// Stand-in for WinUI (Microsoft.UI.Input; Windows only): cursors, pointer points and the keyboard state.
using Windows.Foundation;
using Windows.System;
using Windows.UI.Core;

namespace Microsoft.UI.Input;

public enum InputSystemCursorShape
{
	Arrow = 0,
	Cross = 1,
	Hand = 3,
	IBeam = 5,
	Wait = 11,
}

public class InputCursor
{
}

public sealed class InputSystemCursor : InputCursor
{
	InputSystemCursor(InputSystemCursorShape shape) => CursorShape = shape;

	public InputSystemCursorShape CursorShape { get; }

	public static InputSystemCursor Create(InputSystemCursorShape type) => new(type);
}

public sealed class PointerPoint(Point position)
{
	public Point Position { get; } = position;
}

public static class InputKeyboardSource
{
	static readonly Dictionary<VirtualKey, CoreVirtualKeyStates> states = [];

	/// <summary>Whether the key is down (or locked) as last reported with SetKeyState.</summary>
	public static CoreVirtualKeyStates GetKeyStateForCurrentThread(VirtualKey virtualKey)
	{
		lock (states)
			return states.GetValueOrDefault(virtualKey);
	}

	/// <summary>Records a key's state, as the keyboard would.</summary>
	public static void SetKeyState(VirtualKey virtualKey, CoreVirtualKeyStates state)
	{
		lock (states)
			states[virtualKey] = state;
	}
}
