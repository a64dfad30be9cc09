// Stand-in for the Windows SDK (Windows.System; not available off Windows): the virtual key codes the app reads.
namespace Windows.System;

public enum VirtualKey
{
	None = 0,
	Back = 8,
	Tab = 9,
	Enter = 13,
	Shift = 16,
	Control = 17,
	Menu = 18,
	Escape = 27,
	Space = 32,
	Left = 37,
	Up = 38,
	Right = 39,
	Down = 40,
	Delete = 46,
}
