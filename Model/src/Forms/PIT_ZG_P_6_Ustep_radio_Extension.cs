/*
 * Turns a string into a PIT_ZG.P_6_Ustep_radio value with Enum.Parse; the receiver value is not
 * read, and an unrecognized name throws ArgumentException.
 */
using System;
using Common;
using Common.Forms;

namespace Model.Forms
{
	public static class PIT_ZG_P_6_Ustep_radio_Extension
	{
		public static PIT_ZG.P_6_Ustep_radio Parse(this PIT_ZG.P_6_Ustep_radio a, string value)
		{
			return Enum.Parse<PIT_ZG.P_6_Ustep_radio>(value: value);
		}
	}
}
