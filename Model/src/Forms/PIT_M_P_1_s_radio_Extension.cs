/*
 * Parses text into a PIT_M.P_1_s_radio value by its enum member name.
 */
namespace Model.Forms;

public static class PIT_M_P_1_s_radio_Extension
{
	public static PIT_M.P_1_s_radio Parse( this PIT_M.P_1_s_radio a, string value ) => System.Enum.Parse<PIT_M.P_1_s_radio>( value );
}
