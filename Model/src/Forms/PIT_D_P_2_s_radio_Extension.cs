/*
 * Parses a string into PIT_D.P_2_s_radio with Enum.Parse, case-sensitively; the receiver only
 * selects this overload.
 */
using System;

namespace Model.Forms;

public static class PIT_D_P_2_s_radio_Extension
{
    public static PIT_D.P_2_s_radio Parse(this PIT_D.P_2_s_radio _, string value)
    {
        return Enum.Parse<PIT_D.P_2_s_radio>(value);
    }
}
