/*
 * Mutable value type holding the three settings that ICustom.GetCustomization fills in.
 */
namespace Common.Custom;

public struct Customization
{
	public bool SkipOppScreen { get; set; }
	public string KRS { get; set; }
	public string CELOPP { get; set; }
}
