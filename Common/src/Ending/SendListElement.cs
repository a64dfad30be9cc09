/*
 * Sending list entry: a form reference, a display name, a settable Check flag and a fixed Enabled
 * flag, both defaulting to true.
 */
using Common.Forms;

namespace Common.Ending;

public struct SendListElement
{
	public string Name { get; }
	public bool Check { get; set; }
	public bool Enabled { get; }
	public IPit PitReference { get; }

	public SendListElement(IPit pit, string Name, bool Check = true, bool Enabled = true)
	{
		this.Name       = Name;
		this.Check      = Check;
		this.Enabled    = Enabled;
		this.PitReference = pit;
	}

}
