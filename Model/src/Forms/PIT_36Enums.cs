namespace Model.Forms
{
    /// <summary>
    /// Cache slots of PIT_36's computed fields that PIT_36.Fields_P_422-P_525.cs addresses by name; each is a slot
    /// of InternalCache353 that no literal index in the PIT_36 pieces uses.
    /// </summary>
    public static class PIT_36Enums
    {
        public enum Fields
        {
            P_422 = 264,
            P_423 = 265,
            P_424 = 266,
            P_427 = 267,
            P_428 = 268,
            P_433 = 269,
            P_434 = 270,
            P_435 = 271,
            P_436 = 272,
            P_511 = 273,
            P_516 = 274,
            P_516_Bm = 275,
            P_516_Bp = 276,
            P_516x = 277,
            P_518 = 278,
            P_518_DSm = 279,
            P_518_DSp = 280,
            P_518x = 281,
            P_522 = 282,
            P_523 = 283,
            P_524 = 284,
            P_524_Mm = 285,
            P_524_Mp = 286,
            P_525 = 287,
        }
    }
}
