using System;

namespace Common.Forms
{
    /// <summary>
    /// The APit form functions in the call form the forms also use: value.EMPTY(),
    /// text.IsEmpty(), subForms.SUMA(field).
    /// </summary>
    public static class APitExtensions
    {
        public static bool EMPTY(this NullableDecimal arg) => APit.EMPTY(arg);

        public static bool EMPTY(this NullableDateTime arg) => APit.EMPTY(arg);

        public static bool EMPTY(this string arg) => APit.EMPTY(arg);

        public static bool IsEmpty(this string arg) => APit.EMPTY(arg);

        public static NullableDecimal SUMA<TPit>(this TPit[] pits, Func<TPit, NullableDecimal> decimalDelegate) where TPit : APit
            => APit.SUMA(pits, decimalDelegate);
    }
}
