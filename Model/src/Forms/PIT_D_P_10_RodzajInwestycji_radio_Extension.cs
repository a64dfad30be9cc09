/*
 * Parses a string into PIT_D.P_10_RodzajInwestycji_radio with Enum.Parse, case-sensitively, and
 * throws on unmatched names; the receiver only selects this overload.
 */
using System;

namespace Model.Forms;

public static class PIT_D_P_10_RodzajInwestycji_radio_Extension
{
    public static PIT_D.P_10_RodzajInwestycji_radio Parse(this PIT_D.P_10_RodzajInwestycji_radio _, string value)
    {
        return Enum.Parse<PIT_D.P_10_RodzajInwestycji_radio>(value);
    }
}
