/*
 * Mutable display data for a tile. The button counts as visible only when ButtonText is non-empty,
 * and AdditionalInfo starts empty.
 */
namespace Common.Ending;

public class TileText
{
	public TileText()
	{
		AdditionalInfo = string.Empty;
	}

	public Icon Icon { get; set; }
	public string Name { get; set; }
	public string Comment { get; set; }
	public bool ButtonVisible { get { return !string.IsNullOrEmpty(ButtonText); } }
	public string ButtonText { get; set; }
	public Uri ButtonUri { get; set; }

	public string AdditionalInfo { get; set; }
}
