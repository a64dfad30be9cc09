/*
 * Parses text into PIT_2K.P_1_s_radio by member name; the receiver value is unused.
 */
using System;

namespace Model.Forms;

public static class PIT_2K_P_1_s_radio_Extension
{
	public static PIT_2K.P_1_s_radio Parse(this PIT_2K.P_1_s_radio a, string value) => Enum.Parse<PIT_2K.P_1_s_radio>(value);
}
